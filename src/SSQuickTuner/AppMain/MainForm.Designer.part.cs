// The form's designer part: the controls its files use, on the menus, tool strips and pages
// their names imply, with the handlers the files give them.
namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm
    {
        private System.Windows.Forms.Button _ButtonAction1_STF5;
        private System.Windows.Forms.Button _ButtonAction2_STF5;
        private System.Windows.Forms.Button _ButtonClearError;
        private System.Windows.Forms.Button _ButtonDrawView;
        private System.Windows.Forms.Button _ButtonRefreashData;
        private System.Windows.Forms.Button _ButtonReset_STF5;
        private System.Windows.Forms.Button _ButtonSetFreedrive_STF5;
        private System.Windows.Forms.Button _ButtonSwitchToCLMode_STF5;
        private System.Windows.Forms.Button _ButtonSwitchToDisableMode_STF5;
        private System.Windows.Forms.Button _ButtonSwitchToOpenLoopMode_STF5;
        private System.Windows.Forms.Button _ButtonSwitchToTorqueMode_STF5;
        private ELLATRO.WinControl.ControlModeCANopen _controlModeCanopen;
        private ELLATRO.WinControl.ControlModeEtherCAT _controlModeEtherCAT;
        private ELLATRO.WinControl.ControlModeModbus _controlModeModbus;
        private ELLATRO.WinControl.ControlModeTorque _controlModeTorque;
        private ELLATRO.WinControl.ControlModeVelocity _controlModeVelocity;
        private ELLATRO.WinControl.IOSettings4X3Y _IOSettings4X3Y;
        private ELLATRO.WinControl.IOSettings6X2Y _ioSettings6X2Y_SS;
        private ELLATRO.WinControl.IOSettings8X4Y _iOSettings8X4Y;
        private ELLATRO.WinControl.IOSettings8X4Y _ioSettings8X4Y1;
        private ELLATRO.WinControl.IOSettings8X4Y _wucIOSettings8X4Y_STF01234;
        private ELLATRO.WinControl.IOSettings8X4Y _wucIOSettings8X4Y_STF567Y1234;
        private System.Windows.Forms.GroupBox aDO9zbFWpC;
        private System.Windows.Forms.Panel AdPWup8V1V;
        private System.Windows.Forms.TabPage AGxWCP6MS8;
        private System.Windows.Forms.ToolStripButton aIYp8tS6wL;
        private ELLATRO.WinControl.ControlModePosition analogSignal_Position;
        private ELLATRO.WinControl.ControlModeTorque analogSignal_Torque;
        private ELLATRO.WinControl.ControlModeVelocity analogSignal_Velocity;
        private System.Windows.Forms.Button ApplyLimitButton;
        private ELLATRO.WinControl.MyNumericUpDown avJpyN7dhc;
        private ELLATRO.WinControl.MyNumericUpDown AvKh1Y3CRm;
        private ELLATRO.WinControl.IOSettings8X4Y Ax29IZ1hk6;
        private System.Windows.Forms.ToolStripButton aYsWKpMm1h;
        private ELLATRO.WinControl.IOSettings8X4Y bf1ho2bMgy;
        private ELLATRO.WinControl.ControlModeEtherCAT bgGh7i5XpV;
        private System.Windows.Forms.ToolStripButton boop0TyvUc;
        private System.Windows.Forms.ToolStripButton bsc9QV0xfZ;
        private System.Windows.Forms.Button bt_FindDriver;
        private System.Windows.Forms.Button btn_AbsoluteSearchHome;
        private System.Windows.Forms.Button btn_CheckDrive;
        private System.Windows.Forms.Button btn_ClearMsgInfos;
        private System.Windows.Forms.Button btn_ClearPositionError;
        private System.Windows.Forms.Button btn_InertiaDetect;
        private System.Windows.Forms.Button btn_JogCCW;
        private System.Windows.Forms.Button btn_JogCW;
        private System.Windows.Forms.Button btn_JogMinusLimitCWSetting;
        private System.Windows.Forms.Button btn_LaunchSSProgrammer;
        private System.Windows.Forms.Button btn_MinusLimitAccelJog;
        private System.Windows.Forms.Button btn_MinusLimitDecelJog;
        private System.Windows.Forms.Button btn_PlusLimitDecelJog;
        private System.Windows.Forms.Button btn_SelectMotor;
        private System.Windows.Forms.Button btn_SetAbsoluteZero;
        private System.Windows.Forms.Button btn_SetHomePosition;
        private System.Windows.Forms.Button btn_SetMinusLimit;
        private System.Windows.Forms.Button btn_SetPlusLimit;
        private System.Windows.Forms.Button btn_SetZeroPosition;
        private System.Windows.Forms.Button btn_StopAll;
        private System.Windows.Forms.Button btn_Upgrade;
        private System.Windows.Forms.Button btnBrakeSettings;
        private System.Windows.Forms.Button btnClearFaults;
        private System.Windows.Forms.Button btnDrive_FirmwareUpgrade;
        private System.Windows.Forms.Button btnDriveReset;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnInPositionSettings;
        private System.Windows.Forms.Button btnOpenSampling;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnProfile;
        private System.Windows.Forms.Button btnRevHis;
        private System.Windows.Forms.Button btnSampling;
        private System.Windows.Forms.Button btnSamplingSetting;
        private System.Windows.Forms.Button btnSaveSampling;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button Button_PlusLimitAccelJog;
        private ELLATRO.WinControl.IOSettings8X4Y BvlPnLMNaF;
        private ELLATRO.WinControl.ControlModeCANopen canopenModeControl;
        private System.Windows.Forms.CheckBox cbx_Enable;
        private System.Windows.Forms.Panel ceeWw5wV1u;
        private System.Windows.Forms.CheckBox CheckBox_ServoOn;
        private ELLATRO.WinControl.ControlModeSCL CheckBoxControlMode;
        private System.Windows.Forms.CheckBox chk_BypassEnable;
        private System.Windows.Forms.CheckBox chk_GeneratInterrupt;
        private System.Windows.Forms.CheckBox chk_InputOf3IsEnableSCLtDrience;
        private ELLATRO.WinControl.MyCheckBox chk_Modbus;
        private System.Windows.Forms.CheckBox chk_PowerOnExecuteQProgram;
        private System.Windows.Forms.CheckBox chk_ServoEnable5To7Sensor;
        private System.Windows.Forms.CheckBox chk_UsePowerupAutoRunSCL;
        private System.Windows.Forms.CheckBox chkDisableIn3;
        private System.Windows.Forms.CheckBox chkResetHome;
        private System.Windows.Forms.CheckBox ckcPWCxY18;
        private ELLATRO.WinControl.IOSettings8X4Y cmb_CANLCompensationParam;
        private ELLATRO.WinControl.MyComboBox cmb_Ex_CommunicationNodeIDSetting;
        private ELLATRO.WinControl.MyComboBox cmb_HomeStopCondition;
        private ELLATRO.WinControl.IOSettings8X4Y cmb_IPR_InPosition;
        private ELLATRO.WinControl.MyComboBox cmb_JogPanel;
        private ELLATRO.WinControl.MyComboBox cmb_MOS5;
        private ELLATRO.WinControl.MyComboBox cmb_NodeIDSwitch;
        private ELLATRO.WinControl.IOSettings8X4Y cmb_PL_SCL_InPosition;
        private ELLATRO.WinControl.RadioButtonList cmb_RunningMode;
        private ELLATRO.WinControl.RadioButtonList cmb_UsingSRVorCNTER;
        private ELLATRO.WinControl.RadioButtonList cmb_VelocityControlType;
        private ELLATRO.WinControl.IOSettings8X4Y cmb_VM_InPosition;
        private ELLATRO.WinControl.MyNumericUpDown coF9CkqLWT;
        private System.Windows.Forms.ComboBox comboBoxAnalogCommand;
        private ELLATRO.WinControl.RadioButtonList comboBoxForVelocityControlType;
        private ELLATRO.WinControl.IOSettings3X1Y configurationIO241_3X1Y1;
        private ELLATRO.WinControl.IOSettings4X2Y configurationIO244_4X2Y1;
        private ELLATRO.WinControl.IOSettings4X3Y configurationIO245_4X3Y1;
        private ELLATRO.WinControl.IOSettings8X4Y configurationIO248_8X4Y1;
        private ELLATRO.WinControl.IOSettings8X4Y configurationIO248_8X4Y_SS1;
        private ELLATRO.WinControl.IOSettings8X4Y configurationIO24_5X3Y1;
        private ELLATRO.WinControlForMServo.ControlLoopStepServo control;
        private ELLATRO.WinControl.ControlModeCANopen controlModeCANopen1;
        private ELLATRO.WinControl.ControlModeEtherCAT controlModeEtherCAT1;
        private ELLATRO.WinControl.ControlModePosition controlModePosition;
        private ELLATRO.WinControl.ControlModePosition ControlModePosition;
        private ELLATRO.WinControl.ControlModePosition ControlModePosition1;
        private ELLATRO.WinControl.ControlModePosition controlModePosition1;
        private ELLATRO.WinControl.ControlModeSCL controlModeSCL;
        private ELLATRO.WinControl.ControlModeSCL ControlModeSCL;
        private ELLATRO.WinControl.ControlModeSCL controlModeSCL1;
        private ELLATRO.WinControl.ControlModeTorque controlModeTorque;
        private ELLATRO.WinControl.ControlModeTorque ControlModeTorque;
        private ELLATRO.WinControl.ControlModeTorque controlModeTorque1;
        private ELLATRO.WinControl.ControlModeVelocity controlModeVelocity;
        private System.Windows.Forms.ToolStripMenuItem CPCqflNq2l;
        private System.Windows.Forms.ToolStripMenuItem cPmqOBHVdo;
        private ELLATRO.WinControl.RadioButtonList ctBWLs2TFq;
        private ELLATRO.WinControl.IOSettings8X4Y ctqInPositionSetting_CM;
        private ELLATRO.WinControlForMServo.ControlLoopStepServo ctrlLoop_2phStepSvo;
        private ELLATRO.WinControl.ControlModeCANopen ctrlModeCANopen;
        private System.Windows.Forms.GroupBox CUJqHO1cSf;
        private System.Windows.Forms.TabPage d0lquVFLF8;
        private ELLATRO.WinControl.MyNumericUpDown ddGpgjFMdP;
        private ELLATRO.WinControlForMServo.SampleSettingsMSeries dfb_MoveTime;
        private ELLATRO.WinControl.ControlModePosition DGKWE7ik8r;
        private System.Windows.Forms.ToolStripButton DK9pRMN9jE;
        private System.Windows.Forms.ToolStripMenuItem downloadAllToolStripMenuItem;
        private System.Windows.Forms.Button DrlhLrPO0d;
        private System.Windows.Forms.ToolStripButton efMWpIlIEv;
        private ELLATRO.WinControl.MyNumericUpDown electronicGearRatio1;
        private System.Windows.Forms.ToolStripButton ETK9uNyfx2;
        private ELLATRO.WinControl.MyNumericUpDown EwEpdc36W3;
        private System.Windows.Forms.ToolStripMenuItem ExportEtherCATMotor;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings8X4Y_SSUC eY796WgfJk;
        private System.Windows.Forms.ToolStripMenuItem factoryDefaultToolStripMenuItem;
        private System.Windows.Forms.Label FB0hyxfIGX;
        private System.Windows.Forms.FlowLayoutPanel flp_AdPWup8V1V;
        private System.Windows.Forms.FlowLayoutPanel flp_AGxWCP6MS8;
        private System.Windows.Forms.FlowLayoutPanel flp_ceeWw5wV1u;
        private System.Windows.Forms.FlowLayoutPanel flp_CUJqHO1cSf;
        private System.Windows.Forms.FlowLayoutPanel flp_d0lquVFLF8;
        private System.Windows.Forms.FlowLayoutPanel flp_GOjWX3H0PR;
        private System.Windows.Forms.FlowLayoutPanel flp_grb_ControlMode;
        private System.Windows.Forms.FlowLayoutPanel flp_grp_AbsoluteEncoder;
        private System.Windows.Forms.FlowLayoutPanel flp_grp_AnalogInputMonitor;
        private System.Windows.Forms.FlowLayoutPanel flp_grp_IOStatus;
        private System.Windows.Forms.FlowLayoutPanel flp_grp_PositionErrorFault;
        private System.Windows.Forms.FlowLayoutPanel flp_GSIWBJhsmU;
        private System.Windows.Forms.FlowLayoutPanel flp_LGrhgGxeMW;
        private System.Windows.Forms.FlowLayoutPanel flp_ModbusSettingPanel;
        private System.Windows.Forms.FlowLayoutPanel flp_MYgpbGetCheckedInputOptions;
        private System.Windows.Forms.FlowLayoutPanel flp_pRqWNgo5I6;
        private System.Windows.Forms.FlowLayoutPanel flp_tabPage_ControlMode;
        private System.Windows.Forms.FlowLayoutPanel flp_tp_AlarmStatus;
        private System.Windows.Forms.FlowLayoutPanel flp_tp_AnalogInput;
        private System.Windows.Forms.FlowLayoutPanel flp_tp_DataRegister;
        private System.Windows.Forms.FlowLayoutPanel flp_tp_DriveSettings;
        private System.Windows.Forms.FlowLayoutPanel flp_tp_DriveStatus;
        private System.Windows.Forms.FlowLayoutPanel flp_tp_ExternalEncoder;
        private System.Windows.Forms.FlowLayoutPanel flp_tp_FullClosedLoop;
        private System.Windows.Forms.FlowLayoutPanel flp_tp_IOControl;
        private System.Windows.Forms.FlowLayoutPanel flp_tp_IOStatus;
        private System.Windows.Forms.FlowLayoutPanel flp_tp_QuickMotion;
        private System.Windows.Forms.FlowLayoutPanel flp_tp_Terminal;
        private System.Windows.Forms.FlowLayoutPanel flp_tpg_ManualTuning;
        private System.Windows.Forms.FlowLayoutPanel flp_u5eqZcRZJr;
        private System.Windows.Forms.FlowLayoutPanel flp_vNrWOFIZK8;
        private System.Windows.Forms.GroupBox gb_WDScope1;
        private System.Windows.Forms.GroupBox gb_WDScope2;
        private System.Windows.Forms.GroupBox gbBrake;
        private System.Windows.Forms.GroupBox gbBrakeEngAcc;
        private System.Windows.Forms.GroupBox gbBrakeSet;
        private System.Windows.Forms.GroupBox gBInPosType;
        private System.Windows.Forms.GroupBox gboStaticPositionError;
        private System.Windows.Forms.GroupBox gbOut1;
        private System.Windows.Forms.GroupBox gbPositionSet;
        private System.Windows.Forms.GroupBox gbxAnalog;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings8X4Y_ForNewTXM34_UC gGkp61slNx;
        private ELLATRO.WinControl.ControlModeCANopen GlobalConfigPanel;
        private System.Windows.Forms.Button GlobalLogout;
        private System.Windows.Forms.TabControl GoCqm732aI;
        private System.Windows.Forms.GroupBox GOjWX3H0PR;
        private System.Windows.Forms.GroupBox gpAppInputSettings;
        private ELLATRO.WinControl.IOSettings8X4Y gpControlO5X3Y;
        private ELLATRO.WinControl.IOSettings8X4Y gpInputOption1;
        private ELLATRO.WinControl.IOSettings2X1Y gpIO2X1Y;
        private System.Windows.Forms.GroupBox gpMOutputSettings;
        private ELLATRO.WinControl.IOSettings8X4Y gpvOption;
        private System.Windows.Forms.GroupBox grbReleaseBrake;
        private System.Windows.Forms.GroupBox grbToReleaseBrake;
        private C1.Win.C1FlexGrid.Classic.C1FlexGridClassic grd_DataRegister;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.GroupBox groupBox282;
        private System.Windows.Forms.GroupBox groupBoxAnalogScale;
        private System.Windows.Forms.GroupBox grp_AbsoluteEncoder;
        private System.Windows.Forms.GroupBox grp_CurrentGain;
        private System.Windows.Forms.GroupBox grp_CurrentGainGeneral;
        private System.Windows.Forms.GroupBox grp_EthernetSettings;
        private System.Windows.Forms.GroupBox grp_IOStatus;
        private System.Windows.Forms.GroupBox grp_OM3Limit;
        private System.Windows.Forms.GroupBox grp_OM3Mode;
        private System.Windows.Forms.GroupBox grp_PositionOverTime;
        private System.Windows.Forms.GroupBox grp_ServoSettings;
        private System.Windows.Forms.GroupBox grp_SSDC;
        private System.Windows.Forms.GroupBox grp_StepperSettings;
        private System.Windows.Forms.GroupBox grpBrakeSetting;
        private System.Windows.Forms.GroupBox grpDTC;
        private System.Windows.Forms.GroupBox grpDTC_1;
        private System.Windows.Forms.GroupBox grpOutputOption89;
        private System.Windows.Forms.Panel GSIWBJhsmU;
        private System.Windows.Forms.Label gvH9q6es3L;
        private ELLATRO.WinControl.MyNumericUpDown gyvpamGqFV;
        private ELLATRO.WinControl.IOSettings8X4Y HMdPqftgKf;
        private System.Windows.Forms.ToolStripMenuItem HsDq3UXGm0;
        private System.Windows.Forms.Panel HvxpT4Hes5;
        private System.Windows.Forms.Label hY0h2LbxVc;
        private System.Windows.Forms.Label iER9cfhjq8;
        private System.Windows.Forms.Label IF1hrphWmi;
        private ELLATRO.WinControl.IOSettings4X2Y inputOption1X;
        private ELLATRO.WinControl.IOSettings8X4Y iO10UC;
        private ELLATRO.WinControl.IOSettings8X4Y iO11UC;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings4X3Y_SSDCUC iO12UC;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings8X4Y_SSUC iO13UC;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings8X4Y_SSDCUC iO14UC;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings8X4Y_TSMX_UC iO17UC;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings8X4Y_ForNewTXM34_UC iO18UC;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings8X4Y_SSDC_SimpleIOUC iO19UC;
        private ELLATRO.WinControl.IOSettings2X1Y iO1UC;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings8X4Y_SSDCNanoUC iO20UC;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings5X2Y_SSDCJ_UC iO21UC;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings5X3Y_SSDC4Axis_UC iO22UC;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings8X4Y_STFUC iO23UC;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings5X2Y_STFUC iO24UC;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings2X0Y_TSMX17_MY_UC iO26UC;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings3X0Y_TSMX24_MY_UC iO27UC;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings5X3Y_STF4AxisUC iO28UC;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings3X2Y_STF4AxisUC iO29UC;
        private ELLATRO.WinControl.IOSettings3X1Y iO2UC;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings3X1Y_TSMX08_UC iO3UC;
        private ELLATRO.WinControl.IOSettings3X1Y io3X1Y_TSMX08;
        private System.Windows.Forms.GroupBox IO4BrakeHintGroup;
        private System.Windows.Forms.GroupBox IO4InPosHintGroup;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings3X2Y_TSMX08_STD_UC iO4UC;
        private ELLATRO.WinControl.IOSettings4X2Y iO5UC;
        private ELLATRO.WinControl.IOSettings4X3Y iO6UC;
        private ELLATRO.WinControl.IOSettings8X4Y iO7UC;
        private ELLATRO.WinControl.IOSettings6X2Y iO9UC;
        private ELLATRO.WinControl.IOSettings4X3Y ioConfigurationControl;
        private ELLATRO.WinControl.IOSettings8X4Y IoSettings;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings3X0Y_TSMX24_MY_UC ioSettings3X0Y_TSMX24_MY;
        private ELLATRO.WinControl.IOSettings3X1Y ioSettings3X1Y;
        private ELLATRO.WinControl.IOSettings3X1Y IOSettings3X1Y;
        private ELLATRO.WinControl.IOSettings3X1Y ioSettings3X1YInstance;
        private ELLATRO.WinControl.IOSettings8X4Y ioSettings3X2Y_STF4Axis;
        private ELLATRO.WinControl.IOSettings3X2Y ioSettings3X2Y_TSMX08_STD;
        private ELLATRO.WinControl.IOSettings4X3Y ioSettings4X3Y;
        private ELLATRO.WinControl.IOSettings4X3Y IOSettings4X3YDelegate;
        private ELLATRO.WinControl.IOSettings8X4Y ioSettings5X2Y_SSDCJ;
        private ELLATRO.WinControl.IOSettings8X4Y ioSettings5X2Y_STF;
        private ELLATRO.WinControl.IOSettings8X4Y ioSettings5X3Y_SSDC4Axis;
        private ELLATRO.WinControl.IOSettings8X4Y ioSettings5X3Y_STF4Axis;
        private ELLATRO.WinControl.IOSettings8X4Y ioSettings8X4Y;
        private ELLATRO.WinControl.IOSettings8X4Y IOSettings8X4Y;
        private ELLATRO.WinControl.IOSettings8X4Y IOSettings8X4Y1;
        private ELLATRO.WinControl.IOSettings8X4Y ioSettings8X4Y_SS;
        private ELLATRO.WinControl.IOSettings8X4Y ioSettings8X4Y_SS_1;
        private ELLATRO.WinControl.IOSettings8X4Y ioSettings8X4Y_SSDC;
        private ELLATRO.WinControl.IOSettings8X4Y ioSettings8X4Y_SSDC_SimpleIOEtherCAT;
        private ELLATRO.WinControl.IOSettings8X4Y ioSettings8X4Y_STF;
        private ELLATRO.WinControl.IOSettings8X4Y ioSettings8X4Y_STF_1;
        private ELLATRO.WinControl.IOSettings8X4Y ioSettings8X4Y_STF_12;
        private ELLATRO.WinControl.IOSettings8X4Y ioSettings8X4Y_STF_34;
        private ELLATRO.WinControl.IOSettings8X4Y ioSettings8X4Y_TSMX;
        private ELLATRO.WinControl.IOSettings8X4Y ioSettings8X4Y_TSMX_EtherCAT;
        private ELLATRO.WinControl.IOSettings8X4Y IOSettings8X4YForm;
        private ELLATRO.WinControl.IOSettings8X4Y IOSettings8X4YForm_STF;
        private ELLATRO.WinControl.IOSettings8X4Y ioSettings8X4YForNewTXM34;
        private ELLATRO.WinControl.IOSettings8X4Y IOSettings8X4YInput;
        private ELLATRO.WinControl.IOSettings6X2Y IOSettings_6X2Y;
        private ELLATRO.WinControl.IOSettings8X4Y IOSettings_8X4Y;
        private ELLATRO.WinControl.IOSettings8X4Y ioSettings_SSCD;
        private ELLATRO.WinControl.IOSettings8X4Y ioSettingsControl;
        private ELLATRO.WinControl.IOSettings8X4Y IOSettingsLabel;
        private ELLATRO.WinControl.IOSettings8X4Y ioSimpleControl_Output;
        private ELLATRO.WinControl.IOSettings8X4Y ioSimpleControl_Output_Nano;
        private System.Windows.Forms.GroupBox IpHh0ngVk2;
        private ELLATRO.WinControl.MyNumericUpDown IuO9XGsLcf;
        private System.Windows.Forms.ToolStripMenuItem j3FWlUBbLY;
        private ELLATRO.WinControl.IOSettings8X4Y jogButtonSetting_SS;
        private ELLATRO.WinControlForMServo.SampleSettingsMSeries js;
        private ELLATRO.WinControl.MyNumericUpDown jSVWGPnVJC;
        private ELLATRO.WinControl.IOSettings8X4Y jwEpV6jmu5;
        private ELLATRO.WinControl.IOSettings4X3Y jx99ePMqMR;
        private System.Windows.Forms.ToolStripButton K3yWWCVkCR;
        private System.Windows.Forms.CheckBox kbtn_WorkModeSSQ;
        private System.Windows.Forms.CheckBox kyG9Ha2EnA;
        private System.Windows.Forms.Label lbl_AxisAddress;
        private System.Windows.Forms.Label lbl_FaultLimitInfo;
        private System.Windows.Forms.Label lbl_ServoMonitor1;
        private System.Windows.Forms.Label lbl_ServoMonitor2;
        private System.Windows.Forms.Label lbl_ServoMonitor3;
        private System.Windows.Forms.Label lbl_ServoMonitor4;
        private System.Windows.Forms.Label lblAlarmCode;
        private System.Windows.Forms.Label lblCCWLimitValue;
        private System.Windows.Forms.Label lblCustom;
        private System.Windows.Forms.Label lblCWLimitValue;
        private System.Windows.Forms.GroupBox LGrhgGxeMW;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings3X0Y_TSMX24_MY_UC lgsPcESkQh;
        private ELLATRO.WinControl.IOSettings6X2Y lIO9rNDayY;
        private ELLATRO.WinControlForMServo.ControlLoopStepServo lmtCfg;
        private System.Windows.Forms.ToolStripMenuItem loadConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton lQZW6G4REM;
        private ELLATRO.WinControl.ControlModeTorque lrtWspfZAC;
        private ELLATRO.WinControl.IOSettings4X2Y Lwb94iBQiS;
        private ELLATRO.WinControl.MyNumericUpDown mCUControlAmpCalib1;
        private ELLATRO.WinControl.IOSettings8X4Y McwWzIJWOU;
        private System.Windows.Forms.ToolStripMenuItem menuCommonHelp_Transaction;
        private System.Windows.Forms.ToolStripMenuItem MenuItem1;
        private System.Windows.Forms.ToolStripMenuItem MenuItem2;
        private System.Windows.Forms.ToolStripMenuItem MenuItem3;
        private System.Windows.Forms.ToolStripMenuItem MenuItem4;
        private System.Windows.Forms.ToolStripMenuItem MenuItem5;
        private System.Windows.Forms.ToolStripMenuItem MenuItemExit;
        private ELLATRO.WinControl.IOSettings3X1Y Misc3X1YIOConfiguration;
        private ELLATRO.WinControl.ControlModePosition MiscPositionMode;
        private ELLATRO.WinControl.ControlModeTorque MiscTorqueMode1;
        private ELLATRO.WinControl.IOSettings3X1Y mmQ9TURfXN;
        private System.Windows.Forms.ToolStripMenuItem mnu_Drive;
        private System.Windows.Forms.ToolStripMenuItem mnu_File;
        private System.Windows.Forms.ToolStripMenuItem mnu_Help;
        private System.Windows.Forms.ToolStripMenuItem mnu_LockDriveCmd;
        private System.Windows.Forms.MenuStrip mnu_Main;
        private System.Windows.Forms.ToolStripMenuItem mnu_QProgram;
        private System.Windows.Forms.ToolStripMenuItem mnu_Tools;
        private System.Windows.Forms.ToolStripMenuItem mnu_UnlockDriveCmd;
        private System.Windows.Forms.ToolStripMenuItem mnu_XPLORESoftware;
        private ELLATRO.WinControl.ControlModePosition modeSelector_PT;
        private ELLATRO.WinControl.ControlModeTorque modeSelector_TQ;
        private System.Windows.Forms.ToolStripButton mS89wt0lOm;
        private ELLATRO.WinControl.IOSettings4X3Y mServoIO1;
        private ELLATRO.WinControlForMServo.SampleSettingsMSeries mXYW2gR97i;
        private System.Windows.Forms.TabPage MYgpbGetCheckedInputOptions;
        private ELLATRO.WinControl.MyNumericUpDown myNumericUpDownAnalogOffsetComp;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.ButtonList MZjhmULtiD;
        private ELLATRO.WinControl.SampleGraph nnsqYR7ZRQ;
        private ELLATRO.WinControl.IOSettings4X2Y nnxpp41R6K;
        private System.Windows.Forms.Button ntsqwRqTqQ;
        private ELLATRO.WinControl.MyNumericUpDown nud_AnalogDeadBand;
        private ELLATRO.WinControl.MyNumericUpDown nud_AnalogFilter;
        private ELLATRO.WinControl.MyNumericUpDown nud_AnalogOffset;
        private ELLATRO.WinControl.MyNumericUpDown nud_CurrentEGear;
        private ELLATRO.WinControl.MyNumericUpDown nud_DefaultMaxCurrent;
        private ELLATRO.WinControl.MyNumericUpDown nud_EGEAR1;
        private ELLATRO.WinControl.MyNumericUpDown nud_ExtEncoder_Resolution;
        private ELLATRO.WinControl.MyNumericUpDown nud_ExterEncoderRes;
        private ELLATRO.WinControl.MyNumericUpDown nud_FilterStep_MT;
        private ELLATRO.WinControl.MyNumericUpDown nud_FilterStep_STEP;
        private ELLATRO.WinControl.MyNumericUpDown nud_IdleCurrent;
        private ELLATRO.WinControl.MyNumericUpDown nud_InputNoiseFilter;
        private ELLATRO.WinControl.MyNumericUpDown nud_InputNoiseFilter36R;
        private ELLATRO.WinControl.MyNumericUpDown nud_MaxCurrent;
        private ELLATRO.WinControl.MyNumericUpDown nud_MaxPeakCurrent;
        private ELLATRO.WinControl.MyNumericUpDown nud_NoiseFilterEx_Analog;
        private ELLATRO.WinControl.MyNumericUpDown nud_PeakCurrent;
        private ELLATRO.WinControl.MyNumericUpDown nud_PEFault;
        private ELLATRO.WinControl.MyNumericUpDown nud_PfValue;
        private ELLATRO.WinControl.MyNumericUpDown nud_PositionFault;
        private ELLATRO.WinControl.MyNumericUpDown nud_SampleTime;
        private ELLATRO.WinControl.MyNumericUpDown nud_Step_Rev;
        private ELLATRO.WinControl.MyNumericUpDown nud_StepsRevolution;
        private ELLATRO.WinControl.MyNumericUpDown nud_TorqueCom_Otiginal;
        private ELLATRO.WinControl.MyNumericUpDown nud_TorqueDeadband;
        private ELLATRO.WinControl.MyNumericUpDown nud_TorqueOffset;
        private ELLATRO.WinControl.MyNumericUpDown nudStep;
        private ELLATRO.WinControl.MyNumericUpDown num_ElectronicGearNumerator;
        private ELLATRO.WinControl.MyNumericUpDown numericUpDown_DelayTime;
        private System.Windows.Forms.GroupBox NXs9GD4mvi;
        private ELLATRO.WinControl.IOSettings8X4Y OsAp5NK76l;
        private ELLATRO.WinControl.MyNumericUpDown OX4hjVMtZw;
        private System.Windows.Forms.ToolStripMenuItem OXrhly1KuD;
        private ELLATRO.WinControl.ControlModeCANopen panelCANopenIDSet;
        private ELLATRO.WinControl.ControlModePosition PanelControlModePosition;
        private ELLATRO.WinControl.ControlModeTorque PanelControlModeTorque;
        private System.Windows.Forms.Panel panelVelocityCommand;
        private ELLATRO.WinControl.ControlModeVelocity PanelVelocityMode;
        private ELLATRO.WinControl.MotionSimulation2 PbwpAks8g4;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings8X4Y_SSDCNanoUC PCUP71Lj73;
        private ELLATRO.WinControl.MyNumericUpDown PhgpDx74rL;
        private System.Windows.Forms.ToolStripButton PLnWFyFOdv;
        private ELLATRO.WinControl.IOSettings8X4Y pLS_PD_CCCommand_InPositionSetting_SS;
        private ELLATRO.WinControl.IOSettings8X4Y pLSCommand_InPositionSetting_SS;
        private System.Windows.Forms.FlowLayoutPanel pnl_Header;
        private System.Windows.Forms.Panel pnl_IOSettings_CommandSourceModeVisible;
        private System.Windows.Forms.Panel pnl_RunningMode;
        private System.Windows.Forms.FlowLayoutPanel pnl_Status;
        private ELLATRO.WinControl.MyNumericUpDown positionLoopSelect1;
        private ELLATRO.WinControl.ControlModePosition positionModeControl;
        private ELLATRO.WinControl.ControlModeVelocity positionVelocityControlador1;
        private System.Windows.Forms.ToolStripMenuItem printConfigPreviewToolStripMenuItem;
        private System.Windows.Forms.Panel pRqWNgo5I6;
        private ELLATRO.WinControl.IOSettings8X4Y ptMode_InPositionSetting_CM;
        private ELLATRO.WinControl.IOSettings8X4Y ptMode_InPositionSetting_SS;
        private ELLATRO.WinControl.MotionSimulation2 PtoPConfig;
        private ELLATRO.WinControl.MyNumericUpDown ptTWHNia3I;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings2X0Y_TSMX17_MY_UC PU9Py5Ai00;
        private ELLATRO.WinControl.IOSettings8X4Y PuiplWf7qj;
        private System.Windows.Forms.Label qHRWDBqYoS;
        private ELLATRO.WinControl.ControlModeSCL QProgramControl1;
        private System.Windows.Forms.TabPage QSmartTuningTab;
        private ELLATRO.WinControl.ControlModeSCL qVUWfjF3s4;
        private System.Windows.Forms.GroupBox r0VhFaa63c;
        private System.Windows.Forms.RadioButton radioButtonForOperateEnable;
        private ELLATRO.WinControl.RadioButtonList radioButtonList_STF5_MoveMode;
        private ELLATRO.WinControl.RadioButtonList radioButtonList_VelocityControlType;
        private ELLATRO.WinControl.MyRadioButton rb_CANopenMode;
        private ELLATRO.WinControl.MyRadioButton rb_CANopenProfileMode;
        private ELLATRO.WinControl.MyRadioButton rb_FieldbusMode;
        private ELLATRO.WinControl.MyRadioButton rb_PulseDirMode;
        private ELLATRO.WinControl.RadioButtonList rbl_DriveRuningMode;
        private ELLATRO.WinControl.RadioButtonList rbl_SpeedTuningMethod;
        private ELLATRO.WinControl.RadioButtonList rbSVPostMode;
        private System.Windows.Forms.RadioButton rdo_CAN_Position_Mode;
        private System.Windows.Forms.PictureBox Rm2Wi8mGNh;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings8X4Y_SSDC_SimpleIOUC rZMhQ1203v;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings4X3Y_SSDCUC S6LpheLc8s;
        private ELLATRO.WinControl.MyNumericUpDown S6p9lu0AiS;
        private ELLATRO.WinControlForMServo.SampleSettingsMSeries samplesetting;
        private ELLATRO.WinControlForMServo.SampleSettingsMSeries sampleSettings_MSSeries;
        private ELLATRO.WinControlForMServo.SampleSettingsMSeries sampleSettingsMSeries;
        private ELLATRO.WinControl.IOSettings8X4Y sAnalog_InPositionSetting_SS;
        private System.Windows.Forms.ToolStripMenuItem saveConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private ELLATRO.WinControl.ControlModeSCL sclModeControl;
        private ELLATRO.WinControl.IOSettings8X4Y scOutput_InPositionSetting_CM;
        private ELLATRO.WinControl.IOSettings8X4Y scOutput_InPositionSetting_SS;
        private System.Windows.Forms.ToolStripMenuItem script_function;
        private ELLATRO.WinControl.MyNumericUpDown sfFhv3BDFB;
        private ELLATRO.WinControl.IOSettings8X4Y ssInrngMode_InPositionSetting_SS;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings3X2Y_TSMX08_STD_UC sX5PTOhBs8;
        private System.Windows.Forms.TabPage tabPage_ControlMode;
        private System.Windows.Forms.TabControl tc_CanOpenMode;
        private System.Windows.Forms.TabControl tc_Main;
        private System.Windows.Forms.TabControl tc_Settings;
        private System.Windows.Forms.ToolStripMenuItem tlsmi_About;
        private System.Windows.Forms.ToolStripMenuItem tlsmi_English;
        private System.Windows.Forms.ToolStripMenuItem tlsmi_options;
        private System.Windows.Forms.ToolStripMenuItem tlsmi_SimplifiedChinese;
        private System.Windows.Forms.ToolStripMenuItem tlsmi_ViewAlarmHistoryFromSQT;
        private System.Windows.Forms.ToolStripButton toolStripButtonAbout;
        private System.Windows.Forms.ToolStripButton toolStripButtonComPort;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private ELLATRO.WinControl.ControlModeTorque torqueControlLimit1;
        private ELLATRO.WinControl.ControlModeTorque torqueModeControl;
        private System.Windows.Forms.TabPage tp_AnalogInput;
        private System.Windows.Forms.TabPage tp_AnalogInputSettings;
        private System.Windows.Forms.TabPage tp_DataRegister;
        private System.Windows.Forms.TabPage tp_DriveSettings;
        private System.Windows.Forms.TabPage tp_FullClosedLoop;
        private System.Windows.Forms.TabPage tp_IOControl;
        private System.Windows.Forms.TabPage tp_Monitor;
        private System.Windows.Forms.TabPage tp_QProgramStatus;
        private System.Windows.Forms.TabPage tp_QuickMotion;
        private System.Windows.Forms.TabPage tp_Scope;
        private System.Windows.Forms.TabPage tp_ServoTuning;
        private System.Windows.Forms.TabPage tp_Settings;
        private System.Windows.Forms.TabPage tp_Terminal;
        private System.Windows.Forms.TabPage tpg_ManualTuning;
        private System.Windows.Forms.Label TQjhXduEuk;
        private System.Windows.Forms.ToolStripMenuItem tR8PkmslWo;
        private System.Windows.Forms.ToolStrip ts_DataRegister;
        private System.Windows.Forms.ToolStrip ts_QProgram;
        private System.Windows.Forms.ToolStripButton tsb_Axis1;
        private System.Windows.Forms.ToolStripButton tsb_Axis2;
        private System.Windows.Forms.ToolStripButton tsb_Axis3;
        private System.Windows.Forms.ToolStripButton tsb_Axis4;
        private System.Windows.Forms.ToolStripLabel tsb_AxisLabel;
        private System.Windows.Forms.ToolStripSeparator tsb_AxisSelector;
        private System.Windows.Forms.ToolStripButton tsb_AxisSync;
        private System.Windows.Forms.ToolStripButton tsb_QProgram;
        private System.Windows.Forms.ToolStripButton tsb_QProgramRun;
        private System.Windows.Forms.ToolStripButton tsbtnOpenTrajectoryFile;
        private System.Windows.Forms.ToolStripButton tsbtnPrintTrace;
        private System.Windows.Forms.ToolStripButton tsbtnSaveInfo;
        private System.Windows.Forms.ToolStripButton tsbtnUploadTrace;
        private System.Windows.Forms.ToolStripMenuItem tsmi_ClearProgram;
        private System.Windows.Forms.ToolStripMenuItem tsmi_LoadQProgram;
        private System.Windows.Forms.ToolStripMenuItem tsmi_LoadQSegment;
        private System.Windows.Forms.ToolStripMenuItem tsmi_OpenConfiguration;
        private System.Windows.Forms.ToolStripMenuItem tsmi_PrintQProgram;
        private System.Windows.Forms.ToolStripMenuItem tsmi_QProgramAssemble;
        private System.Windows.Forms.ToolStripMenuItem tsmi_SaveConfiguration;
        private System.Windows.Forms.ToolStripMenuItem tsmi_StoreQProgram;
        private System.Windows.Forms.ToolStripMenuItem tsmi_StoreQSegment;
        private ELLATRO.WinControlForMServo.ControlLoopStepServo twvqzgNMWj;
        private System.Windows.Forms.TextBox txt_DrivePartNumber;
        private System.Windows.Forms.TextBox txt_MotorDescription;
        private System.Windows.Forms.TextBox txt_MotorModel;
        private System.Windows.Forms.TextBox txt_SCLCommand;
        private System.Windows.Forms.TabPage u5eqZcRZJr;
        private ELLATRO.WinControl.IOSettings8X4Y u8InputMultiple_InPositionSetting_SS;
        private ELLATRO.WinControl.MyNumericUpDown UAi92xspk4;
        private ELLATRO.WinControl.IOSettings4X2Y uc4x2Y_CSM_IO_Setting;
        private ELLATRO.WinControl.DigitalInputSettings2X UC_2X0Y_IO_Setting_TSM17X_MY;
        private ELLATRO.WinControl.IOSettings2X1Y UC_2X1Y_STF_IO_Setting;
        private ELLATRO.WinControl.DigitalInputSettings3X UC_3X0Y_IO_Setting_TSM24X_MY;
        private ELLATRO.WinControl.IOSettings3X1Y UC_3X1Y_IO_Setting;
        private ELLATRO.WinControl.IOSettings3X1Y uc_3X1Y_IO_Setting_ESM08;
        private ELLATRO.WinControl.IOSettings8X4Y UC_3X1Y_STF_6X_SX_IO_Setting;
        private ELLATRO.WinControl.IOSettings3X2Y uc_3X2Y_IO_Setting_ESM08_STD;
        private ELLATRO.WinControl.IOSettings8X4Y UC_3X2Y_IO_Setting_STF4Axis_BasicIO;
        private ELLATRO.WinControl.IOSettings4X2Y UC_4X2Y_IO_Setting;
        private ELLATRO.WinControl.IOSettings4X3Y UC_4X3Y_IO_Setting;
        private ELLATRO.WinControl.IOSettings4X3Y UC_4X3Y_IO_Setting_SSDC;
        private ELLATRO.WinControl.IOSettings8X4Y UC_5X2Y_IO_Setting_SSD_Stepper_Simple;
        private ELLATRO.WinControl.IOSettings8X4Y UC_5X2Y_IO_Setting_STF_BasicIO;
        private ELLATRO.WinControl.IOSettings8X4Y UC_5X3Y_IO_Setting;
        private ELLATRO.WinControl.IOSettings8X4Y UC_5X3Y_IO_Setting_ForNewTXM34X;
        private ELLATRO.WinControl.IOSettings8X4Y UC_5X3Y_IO_Setting_STF4Axis_BasicIO;
        private ELLATRO.WinControl.IOSettings6X2Y UC_6x2Y_SS_IO_Setting;
        private ELLATRO.WinControl.IOSettings8X4Y UC_6x3Y_IO_Setting;
        private ELLATRO.WinControl.IOSettings8X4Y UC_7X4Y_IO_Setting_SSD_Stepper;
        private ELLATRO.WinControl.IOSettings8X4Y UC_8x4Y_IO_Setting;
        private ELLATRO.WinControl.IOSettings8X4Y UC_8x4Y_IO_Setting_F;
        private ELLATRO.WinControl.IOSettings8X4Y UC_8X4Y_IO_Setting_SSD_StepperSimpleIO;
        private ELLATRO.WinControl.IOSettings8X4Y UC_8X4Y_IO_Setting_SSDC;
        private ELLATRO.WinControl.IOSettings8X4Y UC_8X4Y_IO_Setting_SSDCSimpleIO;
        private ELLATRO.WinControl.IOSettings8X4Y uc_8x4Y_SS_IO_Setting;
        private ELLATRO.WinControl.IOSettings8X4Y UC_8x4Y_TSMX_IO_Setting;
        private ELLATRO.WinControlForMServo.MonitorBox uc_AnalogInput;
        private ELLATRO.WinControl.ControlModeCANopen uc_CANopenControlGroup;
        private ELLATRO.WinControlForMServo.ControlLoopStepServo uc_ControlLoop;
        private ELLATRO.WinControlForMServo.ControlLoopStepServo uc_ControlLoopStepServo;
        private ELLATRO.WinControl.ControlModeEtherCAT uc_ControlModeEherCAT;
        private ELLATRO.WinControl.ControlModePosition uc_ControlModePosition;
        private ELLATRO.WinControl.ControlModeTorque uc_ControlModeTorque;
        private ELLATRO.WinControl.ControlModeSCL uc_DriveConfigSettings;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.ButtonList uc_InputTestButtons;
        private ELLATRO.WinControl.IOSettings8X4Y uc_IOSettings8X4Y;
        private ELLATRO.WinControl.IOSettings8X4Y uc_IOSettings8X4Y_SSDC;
        private ELLATRO.WinControl.IOSettings4X2Y uc_IOSettings_4X2Y_CSM;
        private ELLATRO.WinControl.MotionSimulation2 uc_JogHoming;
        private ELLATRO.WinControlForMServo.ControlLoopStepServo uc_LimitSetting;
        private ELLATRO.WinControl.MotionSimulation2 uc_MotionSetting;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.ButtonList uc_OutputTestButtons;
        private ELLATRO.WinControl.ControlModePosition uc_PositionControl;
        private ELLATRO.WinControl.ControlModeTorque uc_TorqueControl;
        private ELLATRO.WinControlForMServo.SampleSettingsMSeries uc_TuningSetting;
        private ELLATRO.WinControl.ControlModeVelocity uc_VelocityControl;
        private System.Windows.Forms.GroupBox Ucc_gbAnalogOutputMotionStateOut1;
        private ELLATRO.WinControl.IOSettings3X1Y ucc_IOSettings3X1Y;
        private ELLATRO.WinControl.IOSettings3X2Y ucc_IOSettings3X2Y;
        private ELLATRO.WinControl.ControlModeCANopen ucCANopenConfigurationForM;
        private ELLATRO.WinControl.ControlModeCANopen ucCANopenMode;
        private ELLATRO.WinControl.IOSettings4X3Y ucControlMode4X3Y_EQR_SSDC;
        private ELLATRO.WinControl.IOSettings8X4Y ucControlMode8X4Y_EQR_SSDC;
        private ELLATRO.WinControl.ControlModePosition ucControlModePosition;
        private ELLATRO.WinControl.ControlModePosition ucControlModePosition1;
        private ELLATRO.WinControl.ControlModePosition ucControlModePosition_LPT;
        private ELLATRO.WinControl.IOSettings8X4Y ucControlModeSCL_5X2Y_STF;
        private ELLATRO.WinControl.IOSettings8X4Y ucControlModeSCL_6X3Y;
        private ELLATRO.WinControl.IOSettings8X4Y ucControlModeSCL_8X4Y_SS;
        private ELLATRO.WinControl.ControlModeSCL ucControlModeSCL_AutoExecuteQProgram;
        private ELLATRO.WinControl.IOSettings3X1Y ucControlModeSCL_IOSettings3X1Y;
        private ELLATRO.WinControl.IOSettings3X1Y ucControlModeSCL_IOSettings3X1Y_TSMX08;
        private ELLATRO.WinControl.IOSettings4X2Y ucControlModeSCL_IOSettings4X2Y;
        private ELLATRO.WinControl.IOSettings4X3Y ucControlModeSCL_IOSettings4X3Y;
        private ELLATRO.WinControl.IOSettings8X4Y ucControlModeSCL_IOSettings5X3Y;
        private ELLATRO.WinControl.IOSettings8X4Y ucControlModeSCL_IOSettings8X4Y;
        private ELLATRO.WinControl.IOSettings8X4Y ucControlModeSCL_IOSettings8X4Y_EtherCAT_CANOpen;
        private ELLATRO.WinControl.IOSettings8X4Y ucControlModeSCL_IOSettings8X4Y_ForNewTXM34;
        private ELLATRO.WinControl.IOSettings8X4Y ucControlModeSCL_IOSettings8X4Y_TSMX;
        private ELLATRO.WinControl.ControlModeSCL ucControlModeSCL_L;
        private ELLATRO.WinControl.IOSettings8X4Y ucControlModeSCL_STF4Axis;
        private ELLATRO.WinControl.ControlModeTorque ucControlModeTorque1;
        private ELLATRO.WinControl.ControlModeTorque ucControlModeTorque_LRT;
        private ELLATRO.WinControl.IOSettings8X4Y ucIOConfig8X4Y_SS;
        private ELLATRO.WinControl.IOSettings8X4Y ucIOConfiguration5X3Y;
        private ELLATRO.WinControl.IOSettings4X2Y ucIOSettings;
        private ELLATRO.WinControl.IOSettings2X1Y ucIOSettings2X1Y;
        private ELLATRO.WinControl.IOSettings8X4Y ucIOSettings3X2Y;
        private ELLATRO.WinControl.IOSettings8X4Y ucIOSettings5X2Y;
        private ELLATRO.WinControl.IOSettings8X4Y ucIOSettings5X3Y;
        private ELLATRO.WinControl.IOSettings6X2Y ucIOSettings6X2Y_103AForSS;
        private ELLATRO.WinControl.IOSettings8X4Y ucIOSettings8X4Y;
        private ELLATRO.WinControl.IOSettings8X4Y ucIOSettings8X4Y_2315;
        private ELLATRO.WinControl.IOSettings8X4Y ucIOSettings8X4Y_STF;
        private System.Windows.Forms.Label ucText18;
        private ELLATRO.WinControl.IOSettings8X4Y UctlIOSettings8X4Y_TSMX;
        private ELLATRO.WinControl.IOSettings4X3Y uctrlIOSettings4X3Y;
        private ELLATRO.WinControl.IOSettings8X4Y UDCommand_InPositionSetting_SS;
        private ELLATRO.WinControl.IOSettings8X4Y uDSingleCmd_InPositionSetting_SS;
        private System.Windows.Forms.GroupBox uJd9iWLlis;
        private ELLATRO.WinControl.ControlModeVelocity UkNWmIEbAa;
        private System.Windows.Forms.Button UmoW8f7gVF;
        private System.Windows.Forms.ToolStripButton uno9NVCZMB;
        private System.Windows.Forms.ToolStripMenuItem updateFirmwareToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem UploadFromDrive;
        private System.Windows.Forms.ToolStripMenuItem UploadQProgram;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings8X4Y_TSMX_UC UqBp4w8jOr;
        private System.Windows.Forms.PictureBox UserImage;
        private System.Windows.Forms.ToolStripButton uu8pibk6ve;
        private ELLATRO.WinControl.MyNumericUpDown UYNpz2UpNH;
        private System.Windows.Forms.GroupBox v0Xh8ZIZDw;
        private ELLATRO.WinControl.IOSettings8X4Y variablesArrangeEnd5X2Y_SSDCJ;
        private ELLATRO.WinControl.IOSettings8X4Y variablesArrangeEnd8X4Y;
        private ELLATRO.WinControl.ControlModePosition vc_ControlModePosition;
        private ELLATRO.WinControl.IOSettings4X3Y vc_IOSettings4X3Y;
        private ELLATRO.WinControl.IOSettings8X4Y vc_OutputSettings;
        private ELLATRO.WinControl.ControlModePosition velocityControlLimit1;
        private ELLATRO.WinControl.RadioButtonList velocityControlTypeComboBox;
        private ELLATRO.WinControl.ControlModeVelocity velocityModeControl;
        private ELLATRO.WinControl.MyNumericUpDown vFg9VW4qV6;
        private ELLATRO.WinControl.ControlModeCANopen vLoWaB7jPO;
        private System.Windows.Forms.Panel vNrWOFIZK8;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings8X4Y_SSDCUC vnT9nHMEOt;
        private System.Windows.Forms.TabPage VvJpnxlQ4A;
        private ELLATRO.WinControl.MyNumericUpDown w40pN1iRHe;
        private ELLATRO.WinControl.MyNumericUpDown W7fPXAqgb1;
        private ELLATRO.WinControl.MyComboBox WjUpJwP7dO;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings8X4Y_STFUC WKthfm41Xm;
        private System.Windows.Forms.Button WlWqQ35MPc;
        private System.Windows.Forms.GroupBox wrQWdZoM40;
        private System.Windows.Forms.ToolStripMenuItem wu5hk5qEFt;
        private ELLATRO.WinControl.MyComboBox wYNpw6n3Oh;
        private ELLATRO.SSQuickTuner.AppMain.IOSettings3X1Y_TSMX08_UC x2npPp1tHQ;
        private ELLATRO.WinControl.MyNumericUpDown XbKhPVIsTR;
        private ELLATRO.SSQuickTuner.AppMain.UserControls.ButtonList xdyhugk0RQ;
        private System.Drawing.Printing.PrintDocument XhBqsUv7bK;
        private ELLATRO.WinControl.IOSettings8X4Y xmnP6THOxD;
        private System.Windows.Forms.Button XndWyE38Sa;
        private System.Windows.Forms.ComboBox XNvpUM0yob;
        private System.Windows.Forms.Label xxBqdLtqsL;
        private System.Windows.Forms.CheckBox YBBhn7WRcJ;
        private System.Windows.Forms.ToolStripButton YFb9miLRi6;
        private System.Windows.Forms.ToolStripButton yJOh56aQ6M;
        private System.Windows.Forms.Label yLjWPjPndD;
        private ELLATRO.WinControl.MyTextBox ypNWTEKtZa;
        private System.Windows.Forms.Label zBsWZmgeG8;
        private ELLATRO.WinControl.RadioButtonList zichWTGsBo;
        private ELLATRO.WinControl.RadioButtonList zlqhKqnZQN;
        private ELLATRO.WinControl.IOSettings2X1Y zm8peiDXRH;

        /// <summary>
        /// Creates the controls of the form, lays them out and wires their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mnu_Main = new System.Windows.Forms.MenuStrip();
            this.mnu_File = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_OpenConfiguration = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_SaveConfiguration = new System.Windows.Forms.ToolStripMenuItem();
            this.loadConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printConfigPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Drive = new System.Windows.Forms.ToolStripMenuItem();
            this.UploadFromDrive = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UploadQProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_LockDriveCmd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_UnlockDriveCmd = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_QProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_LoadQProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_StoreQProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_LoadQSegment = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_StoreQSegment = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_QProgramAssemble = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_ClearProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_PrintQProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Tools = new System.Windows.Forms.ToolStripMenuItem();
            this.updateFirmwareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.script_function = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_XPLORESoftware = new System.Windows.Forms.ToolStripMenuItem();
            this.tR8PkmslWo = new System.Windows.Forms.ToolStripMenuItem();
            this.HsDq3UXGm0 = new System.Windows.Forms.ToolStripMenuItem();
            this.OXrhly1KuD = new System.Windows.Forms.ToolStripMenuItem();
            this.j3FWlUBbLY = new System.Windows.Forms.ToolStripMenuItem();
            this.wu5hk5qEFt = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsmi_options = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsmi_ViewAlarmHistoryFromSQT = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportEtherCATMotor = new System.Windows.Forms.ToolStripMenuItem();
            this.factoryDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Language = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsmi_English = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsmi_SimplifiedChinese = new System.Windows.Forms.ToolStripMenuItem();
            this.cPmqOBHVdo = new System.Windows.Forms.ToolStripMenuItem();
            this.CPCqflNq2l = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.tlsmi_About = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCommonHelp_Transaction = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_Control = new System.Windows.Forms.ToolStrip();
            this.aIYp8tS6wL = new System.Windows.Forms.ToolStripButton();
            this.DK9pRMN9jE = new System.Windows.Forms.ToolStripButton();
            this.boop0TyvUc = new System.Windows.Forms.ToolStripButton();
            this.uu8pibk6ve = new System.Windows.Forms.ToolStripButton();
            this.tsb_AxisLabel = new System.Windows.Forms.ToolStripLabel();
            this.tsb_AxisSelector = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_AxisSync = new System.Windows.Forms.ToolStripButton();
            this.tsb_QProgram = new System.Windows.Forms.ToolStripButton();
            this.tsb_QProgramRun = new System.Windows.Forms.ToolStripButton();
            this.lQZW6G4REM = new System.Windows.Forms.ToolStripButton();
            this.PLnWFyFOdv = new System.Windows.Forms.ToolStripButton();
            this.aYsWKpMm1h = new System.Windows.Forms.ToolStripButton();
            this.bsc9QV0xfZ = new System.Windows.Forms.ToolStripButton();
            this.mS89wt0lOm = new System.Windows.Forms.ToolStripButton();
            this.ETK9uNyfx2 = new System.Windows.Forms.ToolStripButton();
            this.YFb9miLRi6 = new System.Windows.Forms.ToolStripButton();
            this.uno9NVCZMB = new System.Windows.Forms.ToolStripButton();
            this.yJOh56aQ6M = new System.Windows.Forms.ToolStripButton();
            this.K3yWWCVkCR = new System.Windows.Forms.ToolStripButton();
            this.efMWpIlIEv = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonComPort = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAbout = new System.Windows.Forms.ToolStripButton();
            this.pnl_Header = new System.Windows.Forms.FlowLayoutPanel();
            this.bt_FindDriver = new System.Windows.Forms.Button();
            this.lbl_AxisAddress = new System.Windows.Forms.Label();
            this.XndWyE38Sa = new System.Windows.Forms.Button();
            this.ckcPWCxY18 = new System.Windows.Forms.CheckBox();
            this.btn_CheckDrive = new System.Windows.Forms.Button();
            this.Rm2Wi8mGNh = new System.Windows.Forms.PictureBox();
            this.FB0hyxfIGX = new System.Windows.Forms.Label();
            this.zBsWZmgeG8 = new System.Windows.Forms.Label();
            this.txt_FirmwareRev = new ELLATRO.WinControl.MyTextBox();
            this.btn_EditDriveModel = new System.Windows.Forms.Button();
            this.txt_DriveModel = new ELLATRO.WinControl.MyTextBox();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnRevHis = new System.Windows.Forms.Button();
            this.uc_CommunicationSettingsMSeries = new ELLATRO.SSQuickTuner.AppMain.UserControls.CommunicationSettingsLite();
            this.GoCqm732aI = new System.Windows.Forms.TabControl();
            this.tabPage_ControlMode = new System.Windows.Forms.TabPage();
            this.flp_tabPage_ControlMode = new System.Windows.Forms.FlowLayoutPanel();
            this.rdo_CAN_Position_Mode = new System.Windows.Forms.RadioButton();
            this.chk_UseModbus = new ELLATRO.WinControl.MyCheckBox();
            this.cmb_MainControlMode = new ELLATRO.WinControl.MyComboBox();
            this.cmb_AnalogRange = new ELLATRO.WinControl.MyComboBox();
            this.chk_ForceEnable = new ELLATRO.WinControl.MyCheckBox();
            this.CUJqHO1cSf = new System.Windows.Forms.GroupBox();
            this.flp_CUJqHO1cSf = new System.Windows.Forms.FlowLayoutPanel();
            this.AdPWup8V1V = new System.Windows.Forms.Panel();
            this.flp_AdPWup8V1V = new System.Windows.Forms.FlowLayoutPanel();
            this.nud_TorqueCom_Otiginal = new ELLATRO.WinControl.MyNumericUpDown();
            this.lrtWspfZAC = new ELLATRO.WinControl.ControlModeTorque();
            this.ceeWw5wV1u = new System.Windows.Forms.Panel();
            this.flp_ceeWw5wV1u = new System.Windows.Forms.FlowLayoutPanel();
            this.grp_PositionOverTime = new System.Windows.Forms.GroupBox();
            this.panelVelocityCommand = new System.Windows.Forms.Panel();
            this.groupBoxAnalogScale = new System.Windows.Forms.GroupBox();
            this.UkNWmIEbAa = new ELLATRO.WinControl.ControlModeVelocity();
            this.ctBWLs2TFq = new ELLATRO.WinControl.RadioButtonList();
            this.pRqWNgo5I6 = new System.Windows.Forms.Panel();
            this.flp_pRqWNgo5I6 = new System.Windows.Forms.FlowLayoutPanel();
            this.IF1hrphWmi = new System.Windows.Forms.Label();
            this.DGKWE7ik8r = new ELLATRO.WinControl.ControlModePosition();
            this.GSIWBJhsmU = new System.Windows.Forms.Panel();
            this.flp_GSIWBJhsmU = new System.Windows.Forms.FlowLayoutPanel();
            this.kyG9Ha2EnA = new System.Windows.Forms.CheckBox();
            this.cmb_Ex_CommunicationNodeIDSetting = new ELLATRO.WinControl.MyComboBox();
            this.radioButtonForOperateEnable = new System.Windows.Forms.RadioButton();
            this.qVUWfjF3s4 = new ELLATRO.WinControl.ControlModeSCL();
            this.bgGh7i5XpV = new ELLATRO.WinControl.ControlModeEtherCAT();
            this._controlModeModbus = new ELLATRO.WinControl.ControlModeModbus();
            this.vNrWOFIZK8 = new System.Windows.Forms.Panel();
            this.flp_vNrWOFIZK8 = new System.Windows.Forms.FlowLayoutPanel();
            this.zlqhKqnZQN = new ELLATRO.WinControl.RadioButtonList();
            this.tc_CanOpenMode = new System.Windows.Forms.TabControl();
            this.vLoWaB7jPO = new ELLATRO.WinControl.ControlModeCANopen();
            this.uJd9iWLlis = new System.Windows.Forms.GroupBox();
            this.wrQWdZoM40 = new System.Windows.Forms.GroupBox();
            this.LGrhgGxeMW = new System.Windows.Forms.GroupBox();
            this.flp_LGrhgGxeMW = new System.Windows.Forms.FlowLayoutPanel();
            this.cmb_HomeSwitchSensors = new ELLATRO.WinControl.MyComboBox();
            this.rb_HomeSwitchWhenOpen = new ELLATRO.WinControl.MyRadioButton();
            this.rb_HomeSwitchWhenClosed = new ELLATRO.WinControl.MyRadioButton();
            this.r0VhFaa63c = new System.Windows.Forms.GroupBox();
            this.gbxAnalog = new System.Windows.Forms.GroupBox();
            this.grb_ControlMode = new System.Windows.Forms.GroupBox();
            this.flp_grb_ControlMode = new System.Windows.Forms.FlowLayoutPanel();
            this.rb_CANopenMode = new ELLATRO.WinControl.MyRadioButton();
            this.rb_CANopenProfileMode = new ELLATRO.WinControl.MyRadioButton();
            this.rb_FieldbusMode = new ELLATRO.WinControl.MyRadioButton();
            this.rb_PulseDirMode = new ELLATRO.WinControl.MyRadioButton();
            this.ModbusSettingPanel = new System.Windows.Forms.Panel();
            this.flp_ModbusSettingPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.DrlhLrPO0d = new System.Windows.Forms.Button();
            this.u5eqZcRZJr = new System.Windows.Forms.TabPage();
            this.flp_u5eqZcRZJr = new System.Windows.Forms.FlowLayoutPanel();
            this.gvH9q6es3L = new System.Windows.Forms.Label();
            this.iER9cfhjq8 = new System.Windows.Forms.Label();
            this.avJpyN7dhc = new ELLATRO.WinControl.MyNumericUpDown();
            this.btn_SetMinusLimit = new System.Windows.Forms.Button();
            this.btn_SetPlusLimit = new System.Windows.Forms.Button();
            this.ApplyLimitButton = new System.Windows.Forms.Button();
            this.btn_JogMinusLimitCWSetting = new System.Windows.Forms.Button();
            this.Button_PlusLimitAccelJog = new System.Windows.Forms.Button();
            this.btn_PlusLimitDecelJog = new System.Windows.Forms.Button();
            this.btn_MinusLimitAccelJog = new System.Windows.Forms.Button();
            this.btn_MinusLimitDecelJog = new System.Windows.Forms.Button();
            this.UmoW8f7gVF = new System.Windows.Forms.Button();
            this.WlWqQ35MPc = new System.Windows.Forms.Button();
            this.ntsqwRqTqQ = new System.Windows.Forms.Button();
            this.xxBqdLtqsL = new System.Windows.Forms.Label();
            this.btn_InertiaDetect = new System.Windows.Forms.Button();
            this.IpHh0ngVk2 = new System.Windows.Forms.GroupBox();
            this.v0Xh8ZIZDw = new System.Windows.Forms.GroupBox();
            this.grp_CurrentGain = new System.Windows.Forms.GroupBox();
            this.grp_CurrentGainGeneral = new System.Windows.Forms.GroupBox();
            this.twvqzgNMWj = new ELLATRO.WinControlForMServo.ControlLoopStepServo();
            this.zichWTGsBo = new ELLATRO.WinControl.RadioButtonList();
            this.tp_Terminal = new System.Windows.Forms.TabPage();
            this.flp_tp_Terminal = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_ClearMsgInfos = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.txt_SCLCommand = new System.Windows.Forms.TextBox();
            this.chk_HideCheckSum = new System.Windows.Forms.CheckBox();
            this.uc_SCLTerminal = new ELLATRO.WinControl.SCLTerminal();
            this.tp_Settings = new System.Windows.Forms.TabPage();
            this.tc_Settings = new System.Windows.Forms.TabControl();
            this.tp_DriveSettings = new System.Windows.Forms.TabPage();
            this.flp_tp_DriveSettings = new System.Windows.Forms.FlowLayoutPanel();
            this.btnDriveReset = new System.Windows.Forms.Button();
            this.TQjhXduEuk = new System.Windows.Forms.Label();
            this.hY0h2LbxVc = new System.Windows.Forms.Label();
            this.XbKhPVIsTR = new ELLATRO.WinControl.MyNumericUpDown();
            this.txt_DrivePartNumber = new System.Windows.Forms.TextBox();
            this.mCUControlAmpCalib1 = new ELLATRO.WinControl.MyNumericUpDown();
            this.positionLoopSelect1 = new ELLATRO.WinControl.MyNumericUpDown();
            this.electronicGearRatio1 = new ELLATRO.WinControl.MyNumericUpDown();
            this.numericUpDown_DelayTime = new ELLATRO.WinControl.MyNumericUpDown();
            this.IuO9XGsLcf = new ELLATRO.WinControl.MyNumericUpDown();
            this.UAi92xspk4 = new ELLATRO.WinControl.MyNumericUpDown();
            this.OX4hjVMtZw = new ELLATRO.WinControl.MyNumericUpDown();
            this.sfFhv3BDFB = new ELLATRO.WinControl.MyNumericUpDown();
            this.AvKh1Y3CRm = new ELLATRO.WinControl.MyNumericUpDown();
            this.ptTWHNia3I = new ELLATRO.WinControl.MyNumericUpDown();
            this.ypNWTEKtZa = new ELLATRO.WinControl.MyTextBox();
            this.btn_SelectMotor = new System.Windows.Forms.Button();
            this.btn_Upgrade = new System.Windows.Forms.Button();
            this.btnDrive_FirmwareUpgrade = new System.Windows.Forms.Button();
            this.nud_EGEAR1 = new ELLATRO.WinControl.MyNumericUpDown();
            this.chk_MotorTurnBack = new ELLATRO.WinControl.MyCheckBox();
            this.chk_RuningInClosedLoop = new ELLATRO.WinControl.MyCheckBox();
            this.nud_JerkFilter = new ELLATRO.WinControl.MyNumericUpDown();
            this.rb_JerkFilterNotUsed = new ELLATRO.WinControl.MyRadioButton();
            this.rb_JerkFilterUsed = new ELLATRO.WinControl.MyRadioButton();
            this.chk_HiddenThisAxis = new ELLATRO.WinControl.MyCheckBox();
            this.cmb_ECAxisSyncCount = new ELLATRO.WinControl.MyComboBox();
            this.grp_AbsoluteEncoder = new System.Windows.Forms.GroupBox();
            this.flp_grp_AbsoluteEncoder = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_SetAbsoluteZero = new System.Windows.Forms.Button();
            this.btn_AbsoluteSearchHome = new System.Windows.Forms.Button();
            this.cmb_MOS5 = new ELLATRO.WinControl.MyComboBox();
            this.cmb_HomeStopCondition = new ELLATRO.WinControl.MyComboBox();
            this.grp_EthernetSettings = new System.Windows.Forms.GroupBox();
            this.grp_OM3Limit = new System.Windows.Forms.GroupBox();
            this.grp_OM3Mode = new System.Windows.Forms.GroupBox();
            this.pnl_RunningMode = new System.Windows.Forms.Panel();
            this.grp_PositionErrorFault = new System.Windows.Forms.GroupBox();
            this.flp_grp_PositionErrorFault = new System.Windows.Forms.FlowLayoutPanel();
            this.jSVWGPnVJC = new ELLATRO.WinControl.MyNumericUpDown();
            this.lbl_FaultLimitInfo = new System.Windows.Forms.Label();
            this.rb_PEFaultNotUsed = new ELLATRO.WinControl.MyRadioButton();
            this.rb_PEFaultUsed = new ELLATRO.WinControl.MyRadioButton();
            this.nud_MaxAccel = new ELLATRO.WinControl.AccelerationViewer();
            this.nud_MaxSpeed = new ELLATRO.WinControl.VelocityViewer();
            this.MYgpbGetCheckedInputOptions = new System.Windows.Forms.TabPage();
            this.flp_MYgpbGetCheckedInputOptions = new System.Windows.Forms.FlowLayoutPanel();
            this.lblCustom = new System.Windows.Forms.Label();
            this.btnBrakeSettings = new System.Windows.Forms.Button();
            this.btnInPositionSettings = new System.Windows.Forms.Button();
            this.gb_WDScope1 = new System.Windows.Forms.GroupBox();
            this.gb_WDScope2 = new System.Windows.Forms.GroupBox();
            this.gboStaticPositionError = new System.Windows.Forms.GroupBox();
            this.grp_SSDC = new System.Windows.Forms.GroupBox();
            this.grpOutputOption89 = new System.Windows.Forms.GroupBox();
            this.grbToReleaseBrake = new System.Windows.Forms.GroupBox();
            this.grpBrakeSetting = new System.Windows.Forms.GroupBox();
            this.gbBrakeEngAcc = new System.Windows.Forms.GroupBox();
            this.grpDTC = new System.Windows.Forms.GroupBox();
            this.grpDTC_1 = new System.Windows.Forms.GroupBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.pnl_IOSettings_CommandSourceModeVisible = new System.Windows.Forms.Panel();
            this.groupBox_OutputSSPE = new System.Windows.Forms.GroupBox();
            this.IO4BrakeHintGroup = new System.Windows.Forms.GroupBox();
            this.IO4InPosHintGroup = new System.Windows.Forms.GroupBox();
            this.gBInPosType = new System.Windows.Forms.GroupBox();
            this.grbReleaseBrake = new System.Windows.Forms.GroupBox();
            this.gbBrakeSet = new System.Windows.Forms.GroupBox();
            this.gbPositionSet = new System.Windows.Forms.GroupBox();
            this.gbOut1 = new System.Windows.Forms.GroupBox();
            this.groupBox282 = new System.Windows.Forms.GroupBox();
            this.gbBrake = new System.Windows.Forms.GroupBox();
            this.NXs9GD4mvi = new System.Windows.Forms.GroupBox();
            this.aDO9zbFWpC = new System.Windows.Forms.GroupBox();
            this.GOjWX3H0PR = new System.Windows.Forms.GroupBox();
            this.flp_GOjWX3H0PR = new System.Windows.Forms.FlowLayoutPanel();
            this.Ucc_gbAnalogOutputMotionStateOut1 = new System.Windows.Forms.GroupBox();
            this.gpAppInputSettings = new System.Windows.Forms.GroupBox();
            this.gpMOutputSettings = new System.Windows.Forms.GroupBox();
            this.eY796WgfJk = new ELLATRO.SSQuickTuner.AppMain.IOSettings8X4Y_SSUC();
            this.vnT9nHMEOt = new ELLATRO.SSQuickTuner.AppMain.IOSettings8X4Y_SSDCUC();
            this.S6LpheLc8s = new ELLATRO.SSQuickTuner.AppMain.IOSettings4X3Y_SSDCUC();
            this.vc_OutputSettings = new ELLATRO.WinControl.IOSettings8X4Y();
            this.UqBp4w8jOr = new ELLATRO.SSQuickTuner.AppMain.IOSettings8X4Y_TSMX_UC();
            this.McwWzIJWOU = new ELLATRO.WinControl.IOSettings8X4Y();
            this.Lwb94iBQiS = new ELLATRO.WinControl.IOSettings4X2Y();
            this.gGkp61slNx = new ELLATRO.SSQuickTuner.AppMain.IOSettings8X4Y_ForNewTXM34_UC();
            this.jx99ePMqMR = new ELLATRO.WinControl.IOSettings4X3Y();
            this.mmQ9TURfXN = new ELLATRO.WinControl.IOSettings3X1Y();
            this.x2npPp1tHQ = new ELLATRO.SSQuickTuner.AppMain.IOSettings3X1Y_TSMX08_UC();
            this.sX5PTOhBs8 = new ELLATRO.SSQuickTuner.AppMain.IOSettings3X2Y_TSMX08_STD_UC();
            this.rZMhQ1203v = new ELLATRO.SSQuickTuner.AppMain.IOSettings8X4Y_SSDC_SimpleIOUC();
            this.WKthfm41Xm = new ELLATRO.SSQuickTuner.AppMain.IOSettings8X4Y_STFUC();
            this.PCUP71Lj73 = new ELLATRO.SSQuickTuner.AppMain.IOSettings8X4Y_SSDCNanoUC();
            this.zm8peiDXRH = new ELLATRO.WinControl.IOSettings2X1Y();
            this.nnxpp41R6K = new ELLATRO.WinControl.IOSettings4X2Y();
            this.Ax29IZ1hk6 = new ELLATRO.WinControl.IOSettings8X4Y();
            this.lIO9rNDayY = new ELLATRO.WinControl.IOSettings6X2Y();
            this.bf1ho2bMgy = new ELLATRO.WinControl.IOSettings8X4Y();
            this.HMdPqftgKf = new ELLATRO.WinControl.IOSettings8X4Y();
            this.PU9Py5Ai00 = new ELLATRO.SSQuickTuner.AppMain.IOSettings2X0Y_TSMX17_MY_UC();
            this.lgsPcESkQh = new ELLATRO.SSQuickTuner.AppMain.IOSettings3X0Y_TSMX24_MY_UC();
            this.UDCommand_InPositionSetting_SS = new ELLATRO.WinControl.IOSettings8X4Y();
            this.cmb_CANLCompensationParam = new ELLATRO.WinControl.IOSettings8X4Y();
            this.cmb_IPR_InPosition = new ELLATRO.WinControl.IOSettings8X4Y();
            this.cmb_PL_SCL_InPosition = new ELLATRO.WinControl.IOSettings8X4Y();
            this.cmb_VM_InPosition = new ELLATRO.WinControl.IOSettings8X4Y();
            this.ctqInPositionSetting_CM = new ELLATRO.WinControl.IOSettings8X4Y();
            this.jogButtonSetting_SS = new ELLATRO.WinControl.IOSettings8X4Y();
            this.pLSCommand_InPositionSetting_SS = new ELLATRO.WinControl.IOSettings8X4Y();
            this.pLS_PD_CCCommand_InPositionSetting_SS = new ELLATRO.WinControl.IOSettings8X4Y();
            this.ptMode_InPositionSetting_CM = new ELLATRO.WinControl.IOSettings8X4Y();
            this.ptMode_InPositionSetting_SS = new ELLATRO.WinControl.IOSettings8X4Y();
            this.sAnalog_InPositionSetting_SS = new ELLATRO.WinControl.IOSettings8X4Y();
            this.scOutput_InPositionSetting_CM = new ELLATRO.WinControl.IOSettings8X4Y();
            this.scOutput_InPositionSetting_SS = new ELLATRO.WinControl.IOSettings8X4Y();
            this.ssInrngMode_InPositionSetting_SS = new ELLATRO.WinControl.IOSettings8X4Y();
            this.u8InputMultiple_InPositionSetting_SS = new ELLATRO.WinControl.IOSettings8X4Y();
            this.uDSingleCmd_InPositionSetting_SS = new ELLATRO.WinControl.IOSettings8X4Y();
            this.BvlPnLMNaF = new ELLATRO.WinControl.IOSettings8X4Y();
            this.iO22UC = new ELLATRO.SSQuickTuner.AppMain.IOSettings5X3Y_SSDC4Axis_UC();
            this.PuiplWf7qj = new ELLATRO.WinControl.IOSettings8X4Y();
            this.iO21UC = new ELLATRO.SSQuickTuner.AppMain.IOSettings5X2Y_SSDCJ_UC();
            this.OsAp5NK76l = new ELLATRO.WinControl.IOSettings8X4Y();
            this.iO24UC = new ELLATRO.SSQuickTuner.AppMain.IOSettings5X2Y_STFUC();
            this.jwEpV6jmu5 = new ELLATRO.WinControl.IOSettings8X4Y();
            this.iO28UC = new ELLATRO.SSQuickTuner.AppMain.IOSettings5X3Y_STF4AxisUC();
            this.xmnP6THOxD = new ELLATRO.WinControl.IOSettings8X4Y();
            this.iO29UC = new ELLATRO.SSQuickTuner.AppMain.IOSettings3X2Y_STF4AxisUC();
            this.tp_AnalogInput = new System.Windows.Forms.TabPage();
            this.flp_tp_AnalogInput = new System.Windows.Forms.FlowLayoutPanel();
            this.comboBoxAnalogCommand = new System.Windows.Forms.ComboBox();
            this.coF9CkqLWT = new ELLATRO.WinControl.MyNumericUpDown();
            this.vFg9VW4qV6 = new ELLATRO.WinControl.MyNumericUpDown();
            this.S6p9lu0AiS = new ELLATRO.WinControl.MyNumericUpDown();
            this.tp_AnalogInputSettings = new System.Windows.Forms.TabPage();
            this.tp_ExternalEncoder = new System.Windows.Forms.TabPage();
            this.flp_tp_ExternalEncoder = new System.Windows.Forms.FlowLayoutPanel();
            this.qHRWDBqYoS = new System.Windows.Forms.Label();
            this.nud_EG = new ELLATRO.WinControl.MyNumericUpDown();
            this.cmb_ElectronicGearingUnit = new ELLATRO.WinControl.MyComboBox();
            this.d0lquVFLF8 = new System.Windows.Forms.TabPage();
            this.flp_d0lquVFLF8 = new System.Windows.Forms.FlowLayoutPanel();
            this.nud_SampleTime = new ELLATRO.WinControl.MyNumericUpDown();
            this.btnSampling = new System.Windows.Forms.Button();
            this.btnSamplingSetting = new System.Windows.Forms.Button();
            this.btnOpenSampling = new System.Windows.Forms.Button();
            this.btnSaveSampling = new System.Windows.Forms.Button();
            this.nudStep = new ELLATRO.WinControl.MyNumericUpDown();
            this.YBBhn7WRcJ = new System.Windows.Forms.CheckBox();
            this.mXYW2gR97i = new ELLATRO.WinControlForMServo.SampleSettingsMSeries();
            this.nnsqYR7ZRQ = new ELLATRO.WinControl.SampleGraph();
            this.tpg_ManualTuning = new System.Windows.Forms.TabPage();
            this.flp_tpg_ManualTuning = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_StopAll = new System.Windows.Forms.Button();
            this.btn_JogCW = new System.Windows.Forms.Button();
            this.btn_JogCCW = new System.Windows.Forms.Button();
            this.btnProfile = new System.Windows.Forms.Button();
            this.cmb_JogPanel = new ELLATRO.WinControl.MyComboBox();
            this._ButtonAction1_STF5 = new System.Windows.Forms.Button();
            this._ButtonAction2_STF5 = new System.Windows.Forms.Button();
            this._ButtonClearError = new System.Windows.Forms.Button();
            this._ButtonDrawView = new System.Windows.Forms.Button();
            this._ButtonRefreashData = new System.Windows.Forms.Button();
            this._ButtonReset_STF5 = new System.Windows.Forms.Button();
            this._ButtonSetFreedrive_STF5 = new System.Windows.Forms.Button();
            this._ButtonSwitchToCLMode_STF5 = new System.Windows.Forms.Button();
            this._ButtonSwitchToDisableMode_STF5 = new System.Windows.Forms.Button();
            this._ButtonSwitchToOpenLoopMode_STF5 = new System.Windows.Forms.Button();
            this._ButtonSwitchToTorqueMode_STF5 = new System.Windows.Forms.Button();
            this.btn_SetZeroPosition = new System.Windows.Forms.Button();
            this.btn_SetHomePosition = new System.Windows.Forms.Button();
            this.PbwpAks8g4 = new ELLATRO.WinControl.MotionSimulation2();
            this.radioButtonList_STF5_MoveMode = new ELLATRO.WinControl.RadioButtonList();
            this.tp_QuickMotion = new System.Windows.Forms.TabPage();
            this.flp_tp_QuickMotion = new System.Windows.Forms.FlowLayoutPanel();
            this.w40pN1iRHe = new ELLATRO.WinControl.MyNumericUpDown();
            this.PhgpDx74rL = new ELLATRO.WinControl.MyNumericUpDown();
            this.EwEpdc36W3 = new ELLATRO.WinControl.MyNumericUpDown();
            this.gyvpamGqFV = new ELLATRO.WinControl.MyNumericUpDown();
            this.ddGpgjFMdP = new ELLATRO.WinControl.MyNumericUpDown();
            this.UYNpz2UpNH = new ELLATRO.WinControl.MyNumericUpDown();
            this.W7fPXAqgb1 = new ELLATRO.WinControl.MyNumericUpDown();
            this.wYNpw6n3Oh = new ELLATRO.WinControl.MyComboBox();
            this.WjUpJwP7dO = new ELLATRO.WinControl.MyComboBox();
            this.XNvpUM0yob = new System.Windows.Forms.ComboBox();
            this.button28 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.QSmartTuningTab = new System.Windows.Forms.TabPage();
            this.tp_Monitor = new System.Windows.Forms.TabPage();
            this.tc_Monitor = new System.Windows.Forms.TabControl();
            this.tp_IOStatus = new System.Windows.Forms.TabPage();
            this.flp_tp_IOStatus = new System.Windows.Forms.FlowLayoutPanel();
            this.grp_IOStatus = new System.Windows.Forms.GroupBox();
            this.flp_grp_IOStatus = new System.Windows.Forms.FlowLayoutPanel();
            this.uc_InputTestButtons = new ELLATRO.SSQuickTuner.AppMain.UserControls.ButtonList();
            this.uc_OutputTestButtons = new ELLATRO.SSQuickTuner.AppMain.UserControls.ButtonList();
            this.xdyhugk0RQ = new ELLATRO.SSQuickTuner.AppMain.UserControls.ButtonList();
            this.MZjhmULtiD = new ELLATRO.SSQuickTuner.AppMain.UserControls.ButtonList();
            this.uc_InputStatus = new ELLATRO.WinControl.StatusList();
            this.uc_OutputStatus = new ELLATRO.WinControl.StatusList();
            this.grp_AnalogInputMonitor = new System.Windows.Forms.GroupBox();
            this.flp_grp_AnalogInputMonitor = new System.Windows.Forms.FlowLayoutPanel();
            this.txt_AnalogInput2Voltage = new System.Windows.Forms.TextBox();
            this.lbl_Ain2 = new System.Windows.Forms.Label();
            this.txt_AnalogInput1Voltage = new System.Windows.Forms.TextBox();
            this.txt_AnalogInputVoltage = new System.Windows.Forms.TextBox();
            this.lbl_AinDiff = new System.Windows.Forms.Label();
            this.uc_AnalogInput = new ELLATRO.WinControlForMServo.MonitorBox();
            this.tp_DriveStatus = new System.Windows.Forms.TabPage();
            this.flp_tp_DriveStatus = new System.Windows.Forms.FlowLayoutPanel();
            this.uc_DriveStatusList = new ELLATRO.WinControl.StatusList();
            this.tp_AlarmStatus = new System.Windows.Forms.TabPage();
            this.flp_tp_AlarmStatus = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClearFaults = new System.Windows.Forms.Button();
            this.uc_Faults = new ELLATRO.WinControl.StatusList();
            this.uc_Warnings = new ELLATRO.WinControl.StatusList();
            this.uc_FaultSTO = new ELLATRO.WinControl.StatusList();
            this.tp_IOControl = new System.Windows.Forms.TabPage();
            this.flp_tp_IOControl = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_ClearPositionError = new System.Windows.Forms.Button();
            this.lbl_ServoMonitor1 = new System.Windows.Forms.Label();
            this.lbl_ServoMonitor2 = new System.Windows.Forms.Label();
            this.lbl_ServoMonitor3 = new System.Windows.Forms.Label();
            this.lbl_ServoMonitor4 = new System.Windows.Forms.Label();
            this.btn_ClearPulseCounter = new System.Windows.Forms.Button();
            this.btn_ClearPosition = new System.Windows.Forms.Button();
            this.uc_SCLTestMonitor8 = new ELLATRO.WinControlForMServo.MonitorBox();
            this.uc_SCLTestMonitor7 = new ELLATRO.WinControlForMServo.MonitorBox();
            this.uc_SCLTestMonitor6 = new ELLATRO.WinControlForMServo.MonitorBox();
            this.uc_SCLTestMonitor5 = new ELLATRO.WinControlForMServo.MonitorBox();
            this.uc_SCLTestMonitor1 = new ELLATRO.WinControlForMServo.MonitorBox();
            this.uc_SCLTestMonitor4 = new ELLATRO.WinControlForMServo.MonitorBox();
            this.uc_SCLTestMonitor2 = new ELLATRO.WinControlForMServo.MonitorBox();
            this.uc_SCLTestMonitor3 = new ELLATRO.WinControlForMServo.MonitorBox();
            this.tp_Scope = new System.Windows.Forms.TabPage();
            this.AGxWCP6MS8 = new System.Windows.Forms.TabPage();
            this.flp_AGxWCP6MS8 = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_QProgram_Execute = new System.Windows.Forms.Button();
            this.btn_QProgram_Stop = new System.Windows.Forms.Button();
            this.btn_QProgram_Download = new System.Windows.Forms.Button();
            this.btn_QProgram_Upload = new System.Windows.Forms.Button();
            this.btn_QProgram_SetPassword = new System.Windows.Forms.Button();
            this.btn_QProgram_ClearProgram = new System.Windows.Forms.Button();
            this.ucText18 = new System.Windows.Forms.Label();
            this.btn_LaunchSSProgrammer = new System.Windows.Forms.Button();
            this.HvxpT4Hes5 = new System.Windows.Forms.Panel();
            this.ts_QProgram = new System.Windows.Forms.ToolStrip();
            this.tsbtnOpenTrajectoryFile = new System.Windows.Forms.ToolStripButton();
            this.tsbtnSaveInfo = new System.Windows.Forms.ToolStripButton();
            this.tsbtnPrintTrace = new System.Windows.Forms.ToolStripButton();
            this.tsbtnUploadTrace = new System.Windows.Forms.ToolStripButton();
            this.tp_DataRegister = new System.Windows.Forms.TabPage();
            this.flp_tp_DataRegister = new System.Windows.Forms.FlowLayoutPanel();
            this.ts_DataRegister = new System.Windows.Forms.ToolStrip();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.grd_DataRegister = new C1.Win.C1FlexGrid.Classic.C1FlexGridClassic();
            this.tp_FullClosedLoop = new System.Windows.Forms.TabPage();
            this.flp_tp_FullClosedLoop = new System.Windows.Forms.FlowLayoutPanel();
            this.nud_FC_TransmissionConstant = new ELLATRO.WinControl.MyNumericUpDown();
            this.nud_FC_MaxOffsetPerRev = new ELLATRO.WinControl.MyNumericUpDown();
            this.rb_FC_PEFaultNotUsed = new ELLATRO.WinControl.MyRadioButton();
            this.nud_FC_PEFault = new ELLATRO.WinControl.MyNumericUpDown();
            this.rb_FC_PEFaultUsed = new ELLATRO.WinControl.MyRadioButton();
            this.cmb_SecondaryEncoderResolutionUnit = new ELLATRO.WinControl.MyComboBox();
            this.uc_FCFault = new ELLATRO.WinControl.StatusList();
            this.tp_QProgramStatus = new System.Windows.Forms.TabPage();
            this.pnl_Status = new System.Windows.Forms.FlowLayoutPanel();
            this.yLjWPjPndD = new System.Windows.Forms.Label();
            this.UserImage = new System.Windows.Forms.PictureBox();
            this.GlobalLogout = new System.Windows.Forms.Button();
            this.pb_ProgressBar = new ELLATRO.WinControl.XpProgressBar();
            this.VvJpnxlQ4A = new System.Windows.Forms.TabPage();
            this.XhBqsUv7bK = new System.Drawing.Printing.PrintDocument();
            this.tmr_Main = new System.Windows.Forms.Timer(this.components);
            this.ioSettings8X4Y = this.eY796WgfJk;
            this.uc_8x4Y_SS_IO_Setting = this.eY796WgfJk;
            this.ioSettings8X4YSS2 = this.eY796WgfJk;
            this.ucIOConfig8X4Y_SS = this.eY796WgfJk;
            this.configurationIO248_8X4Y_SS1 = this.eY796WgfJk;
            this._iOSettings8X4Y = this.eY796WgfJk;
            this.ios8X4Y_SS_IO_567 = this.eY796WgfJk;
            this._ioSettings_IN_8X4Y = this.eY796WgfJk;
            this.ioSettings8X4Y_SS = this.eY796WgfJk;
            this.iO13UC = this.eY796WgfJk;
            this.ucControlModeSCL_8X4Y_SS = this.eY796WgfJk;
            this.ioSettingsControl = this.eY796WgfJk;
            this.uc_IOSettings8X4Y = this.vnT9nHMEOt;
            this.uc_IOSettings8X4Y_SSDC = this.vnT9nHMEOt;
            this.UC_8X4Y_IO_Setting_SSDC = this.vnT9nHMEOt;
            this.iO14UC = this.vnT9nHMEOt;
            this.variablesArrangeEnd8X4Y = this.vnT9nHMEOt;
            this.ioSettings8X4Y_SSDC = this.vnT9nHMEOt;
            this.ioSettings_SSCD = this.vnT9nHMEOt;
            this.ucIOSettings8X4Y = this.vnT9nHMEOt;
            this.ucControlMode8X4Y_EQR_SSDC = this.vnT9nHMEOt;
            this.vc_IOSettings4X3Y = this.S6LpheLc8s;
            this.UC_4X3Y_IO_Setting_SSDC = this.S6LpheLc8s;
            this.iO12UC = this.S6LpheLc8s;
            this.ucControlMode4X3Y_EQR_SSDC = this.S6LpheLc8s;
            this.UctlIOSettings8X4Y_TSMX = this.UqBp4w8jOr;
            this.UC_8x4Y_TSMX_IO_Setting = this.UqBp4w8jOr;
            this.iO17UC = this.UqBp4w8jOr;
            this.ios8X4Y_TSMX_345678 = this.UqBp4w8jOr;
            this.ioSettings8X4Y_TSMX_EtherCAT = this.UqBp4w8jOr;
            this.ucControlModeSCL_IOSettings8X4Y_TSMX = this.UqBp4w8jOr;
            this.ioSettings8X4Y_TSMX = this.UqBp4w8jOr;
            this.ucControlModePosition_LPT = this.DGKWE7ik8r;
            this.vc_ControlModePosition = this.DGKWE7ik8r;
            this.uc_PositionControl = this.DGKWE7ik8r;
            this.ControlModePosition1 = this.DGKWE7ik8r;
            this.controlModePositionSS2 = this.DGKWE7ik8r;
            this.velocityControlLimit1 = this.DGKWE7ik8r;
            this.controlModePosition = this.DGKWE7ik8r;
            this.uc_ControlModePosition = this.DGKWE7ik8r;
            this.modeSelector_PT = this.DGKWE7ik8r;
            this.PanelControlModePosition = this.DGKWE7ik8r;
            this.controlModePosition1 = this.DGKWE7ik8r;
            this.analogSignal_Position = this.DGKWE7ik8r;
            this.ucControlModePosition = this.DGKWE7ik8r;
            this.ucControlModePosition1 = this.DGKWE7ik8r;
            this.ControlModePosition = this.DGKWE7ik8r;
            this.MiscPositionMode = this.DGKWE7ik8r;
            this.positionModeControl = this.DGKWE7ik8r;
            this.positionControlMode = this.DGKWE7ik8r;
            this._controlModePosition = this.DGKWE7ik8r;
            this.ucControlModeTorque_LRT = this.lrtWspfZAC;
            this.uc_TorqueControl = this.lrtWspfZAC;
            this.torqueControlLimit1 = this.lrtWspfZAC;
            this.controlModeTorque = this.lrtWspfZAC;
            this.uc_ControlModeTorque = this.lrtWspfZAC;
            this.modeSelector_TQ = this.lrtWspfZAC;
            this.PanelControlModeTorque = this.lrtWspfZAC;
            this._controlModeTorque = this.lrtWspfZAC;
            this.controlModeTorque1 = this.lrtWspfZAC;
            this.analogSignal_Torque = this.lrtWspfZAC;
            this.ucControlModeTorque1 = this.lrtWspfZAC;
            this.ControlModeTorque = this.lrtWspfZAC;
            this.MiscTorqueMode1 = this.lrtWspfZAC;
            this.torqueModeControl = this.lrtWspfZAC;
            this.cmoTorqueControl = this.lrtWspfZAC;
            this.torqueControlMode = this.lrtWspfZAC;
            this.ucControlModeSCL_L = this.qVUWfjF3s4;
            this.uc_DriveConfigSettings = this.qVUWfjF3s4;
            this.QProgramControl1 = this.qVUWfjF3s4;
            this.controlModeSCL = this.qVUWfjF3s4;
            this.ucControlModeSCL_AutoExecuteQProgram = this.qVUWfjF3s4;
            this.controlModeSCL1 = this.qVUWfjF3s4;
            this.ControlModeSCL = this.qVUWfjF3s4;
            this.CheckBoxControlMode = this.qVUWfjF3s4;
            this.sclModeControl = this.qVUWfjF3s4;
            this.cmoSCLControl = this.qVUWfjF3s4;
            this.sclControlMode = this.qVUWfjF3s4;
            this._controlModeSCL = this.qVUWfjF3s4;
            this.uc_ControlModeEherCAT = this.bgGh7i5XpV;
            this._controlModeEtherCAT = this.bgGh7i5XpV;
            this.controlModeEtherCAT1 = this.bgGh7i5XpV;
            this.CheckBox_ServoOn = this.kyG9Ha2EnA;
            this.chk_BypassEnable = this.kyG9Ha2EnA;
            this.chk_GeneratInterrupt = this.kyG9Ha2EnA;
            this.chk_ServoEnable5To7Sensor = this.kyG9Ha2EnA;
            this.kbtn_WorkModeSSQ = this.kyG9Ha2EnA;
            this.chk_UsePowerupAutoRunSCL = this.kyG9Ha2EnA;
            this.chk_PowerOnExecuteQProgram = this.kyG9Ha2EnA;
            this.chkResetHome = this.kyG9Ha2EnA;
            this.cbx_Enable = this.kyG9Ha2EnA;
            this.chkDisableIn3 = this.kyG9Ha2EnA;
            this.chk_InputOf3IsEnableSCLtDrience = this.kyG9Ha2EnA;
            this.samplesetting = this.mXYW2gR97i;
            this.sampleSettingsMSeries = this.mXYW2gR97i;
            this.uc_TuningSetting = this.mXYW2gR97i;
            this.dfb_MoveTime = this.mXYW2gR97i;
            this.js = this.mXYW2gR97i;
            this.sampleSettings_MSSeries = this.mXYW2gR97i;
            this.uc_ControlLoop = this.twvqzgNMWj;
            this.uc_ControlLoopStepServo = this.twvqzgNMWj;
            this.control = this.twvqzgNMWj;
            this.uc_LimitSetting = this.twvqzgNMWj;
            this.lmtCfg = this.twvqzgNMWj;
            this.ctrlLoop_2phStepSvo = this.twvqzgNMWj;
            this.lblCWLimitValue = this.gvH9q6es3L;
            this.lblCCWLimitValue = this.iER9cfhjq8;
            this.cmb_RunningMode = this.zichWTGsBo;
            this.rbl_DriveRuningMode = this.zichWTGsBo;
            this.cmb_UsingSRVorCNTER = this.zichWTGsBo;
            this.rbSVPostMode = this.zichWTGsBo;
            this.grp_StepperSettings = this.IpHh0ngVk2;
            this.grp_ServoSettings = this.v0Xh8ZIZDw;
            this.tc_Main = this.GoCqm732aI;
            this.UC_8x4Y_IO_Setting = this.McwWzIJWOU;
            this.configurationIO248_8X4Y1 = this.McwWzIJWOU;
            this.iO10UC = this.McwWzIJWOU;
            this.ucControlModeSCL_IOSettings8X4Y_EtherCAT_CANOpen = this.McwWzIJWOU;
            this.IOSettings8X4Y = this.McwWzIJWOU;
            this.ucIOSettings8X4Y_2315 = this.McwWzIJWOU;
            this.IOSettings_8X4Y = this.McwWzIJWOU;
            this.UC_4X2Y_IO_Setting = this.Lwb94iBQiS;
            this.inputOption1X = this.Lwb94iBQiS;
            this.configurationIO244_4X2Y1 = this.Lwb94iBQiS;
            this.iO5UC = this.Lwb94iBQiS;
            this.ucIOSettings = this.Lwb94iBQiS;
            this.ios4X2Y = this.Lwb94iBQiS;
            this.uc_IOSettings4X2Y = this.Lwb94iBQiS;
            this.ioSettings4X2Y = this.Lwb94iBQiS;
            this.ucControlModeSCL_IOSettings4X2Y = this.Lwb94iBQiS;
            this.UC_5X3Y_IO_Setting_ForNewTXM34X = this.gGkp61slNx;
            this.iO18UC = this.gGkp61slNx;
            this.IOSettingsLabel = this.gGkp61slNx;
            this.ioSettings8X4YForNewTXM34 = this.gGkp61slNx;
            this.ucControlModeSCL_IOSettings8X4Y_ForNewTXM34 = this.gGkp61slNx;
            this.UC_4X3Y_IO_Setting = this.jx99ePMqMR;
            this.ioSettings4X3Y = this.jx99ePMqMR;
            this.IOSettings4X3YDelegate = this.jx99ePMqMR;
            this._IOSettings4X3Y = this.jx99ePMqMR;
            this.mServoIO1 = this.jx99ePMqMR;
            this.uc_IOSettings = this.jx99ePMqMR;
            this.configurationIO245_4X3Y1 = this.jx99ePMqMR;
            this.iO6UC = this.jx99ePMqMR;
            this.ucControlModeSCL_IOSettings4X3Y = this.jx99ePMqMR;
            this.ioConfigurationControl = this.jx99ePMqMR;
            this.uctrlIOSettings4X3Y = this.jx99ePMqMR;
            this.UC_3X1Y_IO_Setting = this.mmQ9TURfXN;
            this.ioSettings3X1Y = this.mmQ9TURfXN;
            this.configurationIO241_3X1Y1 = this.mmQ9TURfXN;
            this.iO2UC = this.mmQ9TURfXN;
            this.ioSettings3X1YInstance = this.mmQ9TURfXN;
            this.ios3X1Y = this.mmQ9TURfXN;
            this.uc_IOSettings3X1Y = this.mmQ9TURfXN;
            this.ucControlModeSCL_IOSettings3X1Y = this.mmQ9TURfXN;
            this.IOSettings3X1Y = this.mmQ9TURfXN;
            this.Misc3X1YIOConfiguration = this.mmQ9TURfXN;
            this.uc_3X1Y_IO_Setting_ESM08 = this.x2npPp1tHQ;
            this.ios3X1Y_TSMX08 = this.x2npPp1tHQ;
            this.io3X1Y_TSMX08 = this.x2npPp1tHQ;
            this.iO3UC = this.x2npPp1tHQ;
            this.ucc_IOSettings3X1Y = this.x2npPp1tHQ;
            this.ucControlModeSCL_IOSettings3X1Y_TSMX08 = this.x2npPp1tHQ;
            this.uc_3X2Y_IO_Setting_ESM08_STD = this.sX5PTOhBs8;
            this.ios3X2Y_TSMX08_STD = this.sX5PTOhBs8;
            this.ioSettings3X2Y_TSMX08_STD = this.sX5PTOhBs8;
            this.iO4UC = this.sX5PTOhBs8;
            this.ucc_IOSettings3X2Y = this.sX5PTOhBs8;
            this.UC_8X4Y_IO_Setting_SSDCSimpleIO = this.rZMhQ1203v;
            this._ioSettings8X4Y1 = this.rZMhQ1203v;
            this.ios8X4Y_SSDC_SimpleIO_345678 = this.rZMhQ1203v;
            this.ioSettings8X4Y_SSDC_SimpleIOEtherCAT = this.rZMhQ1203v;
            this.iO19UC = this.rZMhQ1203v;
            this.ioSimpleControl_Output = this.rZMhQ1203v;
            this.UC_8x4Y_IO_Setting_F = this.WKthfm41Xm;
            this.ioSettings8X4Y_STF_34 = this.WKthfm41Xm;
            this.gpInputOption1 = this.WKthfm41Xm;
            this.iO23UC = this.WKthfm41Xm;
            this.IOSettings8X4YInput = this.WKthfm41Xm;
            this._wucIOSettings8X4Y_STF567Y1234 = this.WKthfm41Xm;
            this.ioSettings8X4Y_STF = this.WKthfm41Xm;
            this.ucIOSettings8X4Y_STF = this.WKthfm41Xm;
            this.ucControlModeSCL_IOSettings8X4Y = this.WKthfm41Xm;
            this.UC_8X4Y_IO_Setting_SSD_StepperSimpleIO = this.PCUP71Lj73;
            this.iO20UC = this.PCUP71Lj73;
            this.ioSimpleControl_Output_Nano = this.PCUP71Lj73;
            this.UC_2X1Y_STF_IO_Setting = this.zm8peiDXRH;
            this.gpIO2X1Y = this.zm8peiDXRH;
            this.iO1UC = this.zm8peiDXRH;
            this.ucIOSettings2X1Y = this.zm8peiDXRH;
            this.uc4x2Y_CSM_IO_Setting = this.nnxpp41R6K;
            this.uc_IOSettings_4X2Y_CSM = this.nnxpp41R6K;
            this.ios4X2YCSM = this.nnxpp41R6K;
            this.ioSettings4X2YForCsm = this.nnxpp41R6K;
            this.UC_5X3Y_IO_Setting = this.Ax29IZ1hk6;
            this.IOSettings8X4Y1 = this.Ax29IZ1hk6;
            this.ucIOConfiguration5X3Y = this.Ax29IZ1hk6;
            this.configurationIO24_5X3Y1 = this.Ax29IZ1hk6;
            this.iO7UC = this.Ax29IZ1hk6;
            this.ucControlModeSCL_IOSettings5X3Y = this.Ax29IZ1hk6;
            this.UC_6x2Y_SS_IO_Setting = this.lIO9rNDayY;
            this.ioSettings6X2YSS2 = this.lIO9rNDayY;
            this._ioSettings6X2Y_SS = this.lIO9rNDayY;
            this.iO9UC = this.lIO9rNDayY;
            this.ucIOSettings6X2Y_103AForSS = this.lIO9rNDayY;
            this.IOSettings_6X2Y = this.lIO9rNDayY;
            this.UC_6x3Y_IO_Setting = this.bf1ho2bMgy;
            this.iO11UC = this.bf1ho2bMgy;
            this._ioSettings_IN_6X3Y = this.bf1ho2bMgy;
            this.ucControlModeSCL_6X3Y = this.bf1ho2bMgy;
            this.UC_3X1Y_STF_6X_SX_IO_Setting = this.HMdPqftgKf;
            this.uc_VelocityControl = this.UkNWmIEbAa;
            this.positionVelocityControlador1 = this.UkNWmIEbAa;
            this.controlModeVelocity = this.UkNWmIEbAa;
            this._controlModeVelocity = this.UkNWmIEbAa;
            this.analogSignal_Velocity = this.UkNWmIEbAa;
            this.PanelVelocityMode = this.UkNWmIEbAa;
            this.velocityModeControl = this.UkNWmIEbAa;
            this.uc_JogHoming = this.PbwpAks8g4;
            this.nud_MaxCurrent = this.XbKhPVIsTR;
            this.nud_DefaultMaxCurrent = this.XbKhPVIsTR;
            this.nud_PeakCurrent = this.AvKh1Y3CRm;
            this.nud_MaxPeakCurrent = this.AvKh1Y3CRm;
            this.uc_MotionSetting = this.PbwpAks8g4;
            this.PtoPConfig = this.PbwpAks8g4;
            this.chk_Modbus = this.chk_UseModbus;
            this.tsb_Axis1 = this.aIYp8tS6wL;
            this.tsb_Axis2 = this.DK9pRMN9jE;
            this.tsb_Axis3 = this.boop0TyvUc;
            this.tsb_Axis4 = this.uu8pibk6ve;
            this.tp_ServoTuning = this.u5eqZcRZJr;
            this.lblAlarmCode = this.yLjWPjPndD;
            this.uc_CANopenControlGroup = this.vLoWaB7jPO;
            this.GlobalConfigPanel = this.vLoWaB7jPO;
            this.ucCANopenConfigurationForM = this.vLoWaB7jPO;
            this.ucCANopenMode = this.vLoWaB7jPO;
            this.ctrlModeCANopen = this.vLoWaB7jPO;
            this.controlModeCANopen1 = this.vLoWaB7jPO;
            this._controlModeCanopen = this.vLoWaB7jPO;
            this.panelCANopenIDSet = this.vLoWaB7jPO;
            this.canopenModeControl = this.vLoWaB7jPO;
            this.radioButtonList_VelocityControlType = this.ctBWLs2TFq;
            this.rbl_SpeedTuningMethod = this.ctBWLs2TFq;
            this.cmb_VelocityControlType = this.ctBWLs2TFq;
            this.comboBoxForVelocityControlType = this.ctBWLs2TFq;
            this.velocityControlTypeComboBox = this.ctBWLs2TFq;
            this.iO26UC = this.PU9Py5Ai00;
            this.UC_2X0Y_IO_Setting_TSM17X_MY = this.PU9Py5Ai00;
            this.iO27UC = this.lgsPcESkQh;
            this.ioSettings3X0Y_TSMX24_MY = this.lgsPcESkQh;
            this.UC_3X0Y_IO_Setting_TSM24X_MY = this.lgsPcESkQh;
            this.nud_PfValue = this.jSVWGPnVJC;
            this.nud_PEFault = this.jSVWGPnVJC;
            this.nud_PositionFault = this.jSVWGPnVJC;
            this.UC_7X4Y_IO_Setting_SSD_Stepper = this.BvlPnLMNaF;
            this.gpControlO5X3Y = this.BvlPnLMNaF;
            this.ioSettings5X3Y_SSDC4Axis = this.BvlPnLMNaF;
            this.variablesArrangeEnd5X2Y_SSDCJ = this.PuiplWf7qj;
            this.UC_5X2Y_IO_Setting_SSD_Stepper_Simple = this.PuiplWf7qj;
            this.gpvOption = this.PuiplWf7qj;
            this.ioSettings5X2Y_SSDCJ = this.PuiplWf7qj;
            this.IOSettings8X4YForm_STF = this.OsAp5NK76l;
            this.UC_5X2Y_IO_Setting_STF_BasicIO = this.OsAp5NK76l;
            this.ioSettings8X4Y_SS_1 = this.OsAp5NK76l;
            this.ioSettings5X2Y_STF = this.OsAp5NK76l;
            this.ucIOSettings5X2Y = this.OsAp5NK76l;
            this.ucControlModeSCL_5X2Y_STF = this.OsAp5NK76l;
            this.IOSettings8X4YForm = this.jwEpV6jmu5;
            this.UC_5X3Y_IO_Setting_STF4Axis_BasicIO = this.jwEpV6jmu5;
            this.ioSettings8X4Y_STF_1 = this.jwEpV6jmu5;
            this._wucIOSettings8X4Y_STF01234 = this.jwEpV6jmu5;
            this.ioSettings5X3Y_STF4Axis = this.jwEpV6jmu5;
            this.ucIOSettings5X3Y = this.jwEpV6jmu5;
            this.IoSettings = this.xmnP6THOxD;
            this.UC_3X2Y_IO_Setting_STF4Axis_BasicIO = this.xmnP6THOxD;
            this.ioSettings8X4Y_STF_12 = this.xmnP6THOxD;
            this.ioSettings3X2Y_STF4Axis = this.xmnP6THOxD;
            this.ucIOSettings3X2Y = this.xmnP6THOxD;
            this.ucControlModeSCL_STF4Axis = this.xmnP6THOxD;
            this.cmb_NodeIDSwitch = this.cmb_Ex_CommunicationNodeIDSetting;
            this.nud_ExtEncoder_Resolution = this.avJpyN7dhc;
            this.nud_ExterEncoderRes = this.avJpyN7dhc;
            this.nud_FilterStep_MT = this.IuO9XGsLcf;
            this.nud_FilterStep_STEP = this.IuO9XGsLcf;
            this.nud_InputNoiseFilter = this.IuO9XGsLcf;
            this.nud_InputNoiseFilter36R = this.IuO9XGsLcf;
            this.nud_IdleCurrent = this.sfFhv3BDFB;
            this.nud_Step_Rev = this.ptTWHNia3I;
            this.nud_StepsRevolution = this.ptTWHNia3I;
            this.nud_CurrentEGear = this.ptTWHNia3I;
            this.num_ElectronicGearNumerator = this.ptTWHNia3I;
            this.txt_MotorDescription = this.ypNWTEKtZa;
            this.txt_MotorModel = this.ypNWTEKtZa;
            this.nud_TorqueDeadband = this.coF9CkqLWT;
            this.nud_AnalogDeadBand = this.coF9CkqLWT;
            this.nud_TorqueOffset = this.vFg9VW4qV6;
            this.myNumericUpDownAnalogOffsetComp = this.vFg9VW4qV6;
            this.nud_AnalogOffset = this.vFg9VW4qV6;
            this.nud_AnalogFilter = this.S6p9lu0AiS;
            this.nud_NoiseFilterEx_Analog = this.S6p9lu0AiS;
            this.SuspendLayout();
            //
            // mnu_Main
            //
            this.mnu_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.mnu_File,
                this.mnu_Drive,
                this.mnu_QProgram,
                this.mnu_Tools,
                this.tsmi_Language,
                this.mnu_Help
            });
            this.mnu_Main.Name = "mnu_Main";
            //
            // mnu_File
            //
            this.mnu_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsmi_OpenConfiguration,
                this.tsmi_SaveConfiguration,
                this.loadConfigToolStripMenuItem,
                this.saveConfigToolStripMenuItem,
                this.printConfigPreviewToolStripMenuItem,
                this.MenuItem1,
                this.MenuItem2,
                this.MenuItem3,
                this.MenuItemExit
            });
            this.mnu_File.Name = "mnu_File";
            this.mnu_File.Text = "File";
            //
            // tsmi_OpenConfiguration
            //
            this.tsmi_OpenConfiguration.Name = "tsmi_OpenConfiguration";
            this.tsmi_OpenConfiguration.Text = "Open Configuration";
            this.tsmi_OpenConfiguration.Click += new System.EventHandler(this.tsmi_OpenConfiguration_Click);
            //
            // tsmi_SaveConfiguration
            //
            this.tsmi_SaveConfiguration.Name = "tsmi_SaveConfiguration";
            this.tsmi_SaveConfiguration.Text = "Save Configuration";
            this.tsmi_SaveConfiguration.Click += new System.EventHandler(this.tsmi_SaveConfiguration_Click);
            //
            // loadConfigToolStripMenuItem
            //
            this.loadConfigToolStripMenuItem.Name = "loadConfigToolStripMenuItem";
            this.loadConfigToolStripMenuItem.Text = "Load Config";
            this.loadConfigToolStripMenuItem.Click += new System.EventHandler(this.loadConfigToolStripMenuItem_Click);
            //
            // saveConfigToolStripMenuItem
            //
            this.saveConfigToolStripMenuItem.Name = "saveConfigToolStripMenuItem";
            this.saveConfigToolStripMenuItem.Text = "Save Config";
            this.saveConfigToolStripMenuItem.Click += new System.EventHandler(this.saveConfigToolStripMenuItem_Click);
            //
            // printConfigPreviewToolStripMenuItem
            //
            this.printConfigPreviewToolStripMenuItem.Name = "printConfigPreviewToolStripMenuItem";
            this.printConfigPreviewToolStripMenuItem.Text = "Print Config Preview";
            this.printConfigPreviewToolStripMenuItem.Click += new System.EventHandler(this.printConfigPreviewToolStripMenuItem_Click);
            //
            // MenuItem1
            //
            this.MenuItem1.Name = "MenuItem1";
            this.MenuItem1.Text = "Open Configuration...";
            this.MenuItem1.Click += new System.EventHandler(this.MenuItem1_Click);
            //
            // MenuItem2
            //
            this.MenuItem2.Name = "MenuItem2";
            this.MenuItem2.Text = "Save Configuration...";
            this.MenuItem2.Click += new System.EventHandler(this.MenuItem2_Click);
            //
            // MenuItem3
            //
            this.MenuItem3.Name = "MenuItem3";
            this.MenuItem3.Text = "Print Preview...";
            this.MenuItem3.Click += new System.EventHandler(this.MenuItem3_Click);
            //
            // MenuItemExit
            //
            this.MenuItemExit.Name = "MenuItemExit";
            this.MenuItemExit.Text = "Exit";
            this.MenuItemExit.Click += new System.EventHandler(this.MenuItemExit_Click);
            //
            // mnu_Drive
            //
            this.mnu_Drive.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.UploadFromDrive,
                this.downloadAllToolStripMenuItem,
                this.UploadQProgram,
                this.MenuItem4,
                this.MenuItem5,
                this.mnu_LockDriveCmd,
                this.mnu_UnlockDriveCmd
            });
            this.mnu_Drive.Name = "mnu_Drive";
            this.mnu_Drive.Text = "Drive";
            //
            // UploadFromDrive
            //
            this.UploadFromDrive.Name = "UploadFromDrive";
            this.UploadFromDrive.Text = "Upload From Drive";
            this.UploadFromDrive.Click += new System.EventHandler(this.UploadFromDrive_Click);
            //
            // downloadAllToolStripMenuItem
            //
            this.downloadAllToolStripMenuItem.Name = "downloadAllToolStripMenuItem";
            this.downloadAllToolStripMenuItem.Text = "Download All";
            this.downloadAllToolStripMenuItem.Click += new System.EventHandler(this.downloadAllToolStripMenuItem_Click);
            //
            // UploadQProgram
            //
            this.UploadQProgram.Name = "UploadQProgram";
            this.UploadQProgram.Text = "Upload Q Program";
            this.UploadQProgram.Click += new System.EventHandler(this.UploadQProgram_Click);
            //
            // MenuItem4
            //
            this.MenuItem4.Name = "MenuItem4";
            this.MenuItem4.Text = "Check Drive";
            this.MenuItem4.Click += new System.EventHandler(this.MenuItem4_Click);
            //
            // MenuItem5
            //
            this.MenuItem5.Name = "MenuItem5";
            this.MenuItem5.Text = "MenuItem5";
            this.MenuItem5.Click += new System.EventHandler(this.MenuItem5_Click);
            //
            // mnu_LockDriveCmd
            //
            this.mnu_LockDriveCmd.Name = "mnu_LockDriveCmd";
            this.mnu_LockDriveCmd.Text = "Lock Drive Cmd";
            this.mnu_LockDriveCmd.Click += new System.EventHandler(this.mnu_LockDriveCmd_Click);
            //
            // mnu_UnlockDriveCmd
            //
            this.mnu_UnlockDriveCmd.Name = "mnu_UnlockDriveCmd";
            this.mnu_UnlockDriveCmd.Text = "Unlock Drive Cmd";
            this.mnu_UnlockDriveCmd.Click += new System.EventHandler(this.mnu_UnlockDriveCmd_Click);
            //
            // mnu_QProgram
            //
            this.mnu_QProgram.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsmi_LoadQProgram,
                this.tsmi_StoreQProgram,
                this.tsmi_LoadQSegment,
                this.tsmi_StoreQSegment,
                this.tsmi_QProgramAssemble,
                this.tsmi_ClearProgram,
                this.tsmi_PrintQProgram
            });
            this.mnu_QProgram.Name = "mnu_QProgram";
            this.mnu_QProgram.Text = "Q Program";
            //
            // tsmi_LoadQProgram
            //
            this.tsmi_LoadQProgram.Name = "tsmi_LoadQProgram";
            this.tsmi_LoadQProgram.Text = "Load Q Program";
            this.tsmi_LoadQProgram.Click += new System.EventHandler(this.tsmi_LoadQProgram_Click);
            //
            // tsmi_StoreQProgram
            //
            this.tsmi_StoreQProgram.Name = "tsmi_StoreQProgram";
            this.tsmi_StoreQProgram.Text = "Store Q Program";
            this.tsmi_StoreQProgram.Click += new System.EventHandler(this.tsmi_StoreQProgram_Click);
            //
            // tsmi_LoadQSegment
            //
            this.tsmi_LoadQSegment.Name = "tsmi_LoadQSegment";
            this.tsmi_LoadQSegment.Text = "Load Q Segment";
            this.tsmi_LoadQSegment.Click += new System.EventHandler(this.tsmi_LoadQSegment_Click);
            //
            // tsmi_StoreQSegment
            //
            this.tsmi_StoreQSegment.Name = "tsmi_StoreQSegment";
            this.tsmi_StoreQSegment.Text = "Store Q Segment";
            this.tsmi_StoreQSegment.Click += new System.EventHandler(this.tsmi_StoreQSegment_Click);
            //
            // tsmi_QProgramAssemble
            //
            this.tsmi_QProgramAssemble.Name = "tsmi_QProgramAssemble";
            this.tsmi_QProgramAssemble.Text = "Q Program Assemble";
            this.tsmi_QProgramAssemble.Click += new System.EventHandler(this.tsmi_QProgramAssemble_Click);
            //
            // tsmi_ClearProgram
            //
            this.tsmi_ClearProgram.Name = "tsmi_ClearProgram";
            this.tsmi_ClearProgram.Text = "Clear Program";
            this.tsmi_ClearProgram.Click += new System.EventHandler(this.tsmi_ClearProgram_Click);
            //
            // tsmi_PrintQProgram
            //
            this.tsmi_PrintQProgram.Name = "tsmi_PrintQProgram";
            this.tsmi_PrintQProgram.Text = "Print Q Program";
            this.tsmi_PrintQProgram.Click += new System.EventHandler(this.tsmi_PrintQProgram_Click);
            //
            // mnu_Tools
            //
            this.mnu_Tools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.updateFirmwareToolStripMenuItem,
                this.script_function,
                this.mnu_XPLORESoftware,
                this.tR8PkmslWo,
                this.HsDq3UXGm0,
                this.OXrhly1KuD,
                this.j3FWlUBbLY,
                this.wu5hk5qEFt,
                this.tlsmi_options,
                this.tlsmi_ViewAlarmHistoryFromSQT,
                this.toolStripMenuItem1,
                this.ExportEtherCATMotor,
                this.factoryDefaultToolStripMenuItem
            });
            this.mnu_Tools.Name = "mnu_Tools";
            this.mnu_Tools.Text = "Tools";
            //
            // updateFirmwareToolStripMenuItem
            //
            this.updateFirmwareToolStripMenuItem.Name = "updateFirmwareToolStripMenuItem";
            this.updateFirmwareToolStripMenuItem.Text = "Update Firmware";
            this.updateFirmwareToolStripMenuItem.Click += new System.EventHandler(this.updateFirmwareToolStripMenuItem_Click);
            //
            // script_function
            //
            this.script_function.Name = "script_function";
            this.script_function.Text = "Script";
            this.script_function.Click += new System.EventHandler(this.script_function_Click);
            //
            // mnu_XPLORESoftware
            //
            this.mnu_XPLORESoftware.Name = "mnu_XPLORESoftware";
            this.mnu_XPLORESoftware.Text = "XPLORE Software";
            this.mnu_XPLORESoftware.Click += new System.EventHandler(this.mnu_XPLORESoftware_Click);
            //
            // tR8PkmslWo
            //
            this.tR8PkmslWo.Name = "tR8PkmslWo";
            this.tR8PkmslWo.Text = "tR8PkmslWo";
            //
            // HsDq3UXGm0
            //
            this.HsDq3UXGm0.Name = "HsDq3UXGm0";
            this.HsDq3UXGm0.Text = "HsDq3UXGm0";
            //
            // OXrhly1KuD
            //
            this.OXrhly1KuD.Name = "OXrhly1KuD";
            this.OXrhly1KuD.Text = "OXrhly1KuD";
            //
            // j3FWlUBbLY
            //
            this.j3FWlUBbLY.Name = "j3FWlUBbLY";
            this.j3FWlUBbLY.Text = "j3FWlUBbLY";
            //
            // wu5hk5qEFt
            //
            this.wu5hk5qEFt.Name = "wu5hk5qEFt";
            this.wu5hk5qEFt.Text = "wu5hk5qEFt";
            //
            // tlsmi_options
            //
            this.tlsmi_options.Name = "tlsmi_options";
            this.tlsmi_options.Text = "Options";
            this.tlsmi_options.Click += new System.EventHandler(this.tlsmi_options_Click);
            //
            // tlsmi_ViewAlarmHistoryFromSQT
            //
            this.tlsmi_ViewAlarmHistoryFromSQT.Name = "tlsmi_ViewAlarmHistoryFromSQT";
            this.tlsmi_ViewAlarmHistoryFromSQT.Text = "View Alarm History From SQT";
            this.tlsmi_ViewAlarmHistoryFromSQT.Click += new System.EventHandler(this.tlsmi_ViewAlarmHistoryFromSQT_Click);
            //
            // toolStripMenuItem1
            //
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "IP Table";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            //
            // ExportEtherCATMotor
            //
            this.ExportEtherCATMotor.Name = "ExportEtherCATMotor";
            this.ExportEtherCATMotor.Text = "Export EtherCAT Motor";
            this.ExportEtherCATMotor.Click += new System.EventHandler(this.ExportEtherCATMotor_Click);
            //
            // factoryDefaultToolStripMenuItem
            //
            this.factoryDefaultToolStripMenuItem.Name = "factoryDefaultToolStripMenuItem";
            this.factoryDefaultToolStripMenuItem.Text = "Factory Default";
            this.factoryDefaultToolStripMenuItem.Click += new System.EventHandler(this.factoryDefaultToolStripMenuItem_Click);
            //
            // tsmi_Language
            //
            this.tsmi_Language.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tlsmi_English,
                this.tlsmi_SimplifiedChinese,
                this.cPmqOBHVdo,
                this.CPCqflNq2l
            });
            this.tsmi_Language.Name = "tsmi_Language";
            this.tsmi_Language.Text = "Language";
            //
            // tlsmi_English
            //
            this.tlsmi_English.Name = "tlsmi_English";
            this.tlsmi_English.Text = "English";
            this.tlsmi_English.Click += new System.EventHandler(this.tlsmi_English_Click);
            //
            // tlsmi_SimplifiedChinese
            //
            this.tlsmi_SimplifiedChinese.Name = "tlsmi_SimplifiedChinese";
            this.tlsmi_SimplifiedChinese.Text = "Simplified Chinese";
            this.tlsmi_SimplifiedChinese.Click += new System.EventHandler(this.tlsmi_SimplifiedChinese_Click);
            //
            // cPmqOBHVdo
            //
            this.cPmqOBHVdo.Name = "cPmqOBHVdo";
            this.cPmqOBHVdo.Text = "cPmqOBHVdo";
            //
            // CPCqflNq2l
            //
            this.CPCqflNq2l.Name = "CPCqflNq2l";
            this.CPCqflNq2l.Text = "CPCqflNq2l";
            //
            // mnu_Help
            //
            this.mnu_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tlsmi_About,
                this.menuCommonHelp_Transaction
            });
            this.mnu_Help.Name = "mnu_Help";
            this.mnu_Help.Text = "Help";
            //
            // tlsmi_About
            //
            this.tlsmi_About.Name = "tlsmi_About";
            this.tlsmi_About.Text = "About";
            this.tlsmi_About.Click += new System.EventHandler(this.tlsmi_About_Click);
            //
            // menuCommonHelp_Transaction
            //
            this.menuCommonHelp_Transaction.Name = "menuCommonHelp_Transaction";
            this.menuCommonHelp_Transaction.Text = "Common Help Transaction";
            this.menuCommonHelp_Transaction.Click += new System.EventHandler(this.menuCommonHelp_Transaction_Click);
            //
            // ts_Control
            //
            this.ts_Control.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.aIYp8tS6wL,
                this.DK9pRMN9jE,
                this.boop0TyvUc,
                this.uu8pibk6ve,
                this.tsb_AxisLabel,
                this.tsb_AxisSelector,
                this.tsb_AxisSync,
                this.tsb_QProgram,
                this.tsb_QProgramRun,
                this.lQZW6G4REM,
                this.PLnWFyFOdv,
                this.aYsWKpMm1h,
                this.bsc9QV0xfZ,
                this.mS89wt0lOm,
                this.ETK9uNyfx2,
                this.YFb9miLRi6,
                this.uno9NVCZMB,
                this.yJOh56aQ6M,
                this.K3yWWCVkCR,
                this.efMWpIlIEv,
                this.toolStripButtonComPort,
                this.toolStripButtonAbout
            });
            this.ts_Control.Name = "ts_Control";
            //
            // aIYp8tS6wL
            //
            this.aIYp8tS6wL.Name = "aIYp8tS6wL";
            this.aIYp8tS6wL.Text = "Axis 1";
            this.aIYp8tS6wL.Tag = "1";
            this.aIYp8tS6wL.Click += new System.EventHandler(this.tsbtn_SelectAxis_Click);
            //
            // DK9pRMN9jE
            //
            this.DK9pRMN9jE.Name = "DK9pRMN9jE";
            this.DK9pRMN9jE.Text = "Axis 2";
            this.DK9pRMN9jE.Tag = "2";
            this.DK9pRMN9jE.Click += new System.EventHandler(this.tsbtn_SelectAxis_Click);
            //
            // boop0TyvUc
            //
            this.boop0TyvUc.Name = "boop0TyvUc";
            this.boop0TyvUc.Text = "Axis 3";
            this.boop0TyvUc.Tag = "3";
            this.boop0TyvUc.Click += new System.EventHandler(this.tsbtn_SelectAxis_Click);
            //
            // uu8pibk6ve
            //
            this.uu8pibk6ve.Name = "uu8pibk6ve";
            this.uu8pibk6ve.Text = "Axis 4";
            this.uu8pibk6ve.Tag = "4";
            this.uu8pibk6ve.Click += new System.EventHandler(this.tsbtn_SelectAxis_Click);
            //
            // tsb_AxisLabel
            //
            this.tsb_AxisLabel.Name = "tsb_AxisLabel";
            this.tsb_AxisLabel.Text = "Axis";
            //
            // tsb_AxisSelector
            //
            this.tsb_AxisSelector.Name = "tsb_AxisSelector";
            //
            // tsb_AxisSync
            //
            this.tsb_AxisSync.Name = "tsb_AxisSync";
            this.tsb_AxisSync.Text = "Axis Sync";
            //
            // tsb_QProgram
            //
            this.tsb_QProgram.Name = "tsb_QProgram";
            this.tsb_QProgram.Text = "Q Program";
            //
            // tsb_QProgramRun
            //
            this.tsb_QProgramRun.Name = "tsb_QProgramRun";
            this.tsb_QProgramRun.Text = "Q Program Run";
            //
            // lQZW6G4REM
            //
            this.lQZW6G4REM.Name = "lQZW6G4REM";
            this.lQZW6G4REM.Text = "lQZW6G4REM";
            this.lQZW6G4REM.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            //
            // PLnWFyFOdv
            //
            this.PLnWFyFOdv.Name = "PLnWFyFOdv";
            this.PLnWFyFOdv.Text = "PLnWFyFOdv";
            this.PLnWFyFOdv.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            //
            // aYsWKpMm1h
            //
            this.aYsWKpMm1h.Name = "aYsWKpMm1h";
            this.aYsWKpMm1h.Text = "aYsWKpMm1h";
            this.aYsWKpMm1h.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            //
            // bsc9QV0xfZ
            //
            this.bsc9QV0xfZ.Name = "bsc9QV0xfZ";
            this.bsc9QV0xfZ.Text = "bsc9QV0xfZ";
            this.bsc9QV0xfZ.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            //
            // mS89wt0lOm
            //
            this.mS89wt0lOm.Name = "mS89wt0lOm";
            this.mS89wt0lOm.Text = "mS89wt0lOm";
            this.mS89wt0lOm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            //
            // ETK9uNyfx2
            //
            this.ETK9uNyfx2.Name = "ETK9uNyfx2";
            this.ETK9uNyfx2.Text = "ETK9uNyfx2";
            this.ETK9uNyfx2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            //
            // YFb9miLRi6
            //
            this.YFb9miLRi6.Name = "YFb9miLRi6";
            this.YFb9miLRi6.Text = "YFb9miLRi6";
            this.YFb9miLRi6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            //
            // uno9NVCZMB
            //
            this.uno9NVCZMB.Name = "uno9NVCZMB";
            this.uno9NVCZMB.Text = "uno9NVCZMB";
            this.uno9NVCZMB.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            //
            // yJOh56aQ6M
            //
            this.yJOh56aQ6M.Name = "yJOh56aQ6M";
            this.yJOh56aQ6M.Text = "yJOh56aQ6M";
            this.yJOh56aQ6M.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            //
            // K3yWWCVkCR
            //
            this.K3yWWCVkCR.Name = "K3yWWCVkCR";
            this.K3yWWCVkCR.Text = "K3yWWCVkCR";
            this.K3yWWCVkCR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            //
            // efMWpIlIEv
            //
            this.efMWpIlIEv.Name = "efMWpIlIEv";
            this.efMWpIlIEv.Text = "efMWpIlIEv";
            this.efMWpIlIEv.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            //
            // toolStripButtonComPort
            //
            this.toolStripButtonComPort.Name = "toolStripButtonComPort";
            this.toolStripButtonComPort.Text = "Com Port";
            this.toolStripButtonComPort.Click += new System.EventHandler(this.toolStripButtonComPort_Click);
            //
            // toolStripButtonAbout
            //
            this.toolStripButtonAbout.Name = "toolStripButtonAbout";
            this.toolStripButtonAbout.Text = "About";
            this.toolStripButtonAbout.Click += new System.EventHandler(this.toolStripButtonAbout_Click);
            //
            // pnl_Header
            //
            this.pnl_Header.Controls.Add(this.bt_FindDriver);
            this.pnl_Header.Controls.Add(this.lbl_AxisAddress);
            this.pnl_Header.Controls.Add(this.XndWyE38Sa);
            this.pnl_Header.Controls.Add(this.ckcPWCxY18);
            this.pnl_Header.Controls.Add(this.btn_CheckDrive);
            this.pnl_Header.Controls.Add(this.Rm2Wi8mGNh);
            this.pnl_Header.Controls.Add(this.FB0hyxfIGX);
            this.pnl_Header.Controls.Add(this.zBsWZmgeG8);
            this.pnl_Header.Controls.Add(this.txt_FirmwareRev);
            this.pnl_Header.Controls.Add(this.btn_EditDriveModel);
            this.pnl_Header.Controls.Add(this.txt_DriveModel);
            this.pnl_Header.Controls.Add(this.btnHelp);
            this.pnl_Header.Controls.Add(this.btnRevHis);
            this.pnl_Header.Controls.Add(this.uc_CommunicationSettingsMSeries);
            this.pnl_Header.AutoSize = true;
            this.pnl_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Header.Name = "pnl_Header";
            //
            // bt_FindDriver
            //
            this.bt_FindDriver.Name = "bt_FindDriver";
            this.bt_FindDriver.AutoSize = true;
            this.bt_FindDriver.Text = "Find Driver";
            this.bt_FindDriver.Click += new System.EventHandler(this.bt_FindDriver_Click);
            //
            // lbl_AxisAddress
            //
            this.lbl_AxisAddress.Name = "lbl_AxisAddress";
            this.lbl_AxisAddress.AutoSize = true;
            this.lbl_AxisAddress.Text = "";
            //
            // XndWyE38Sa
            //
            this.XndWyE38Sa.Name = "XndWyE38Sa";
            this.XndWyE38Sa.AutoSize = true;
            this.XndWyE38Sa.Text = "XndWyE38Sa";
            //
            // ckcPWCxY18
            //
            this.ckcPWCxY18.Name = "ckcPWCxY18";
            this.ckcPWCxY18.AutoSize = true;
            this.ckcPWCxY18.Text = "RS485 Address";
            this.ckcPWCxY18.CheckedChanged += new System.EventHandler(this.chk_RS485AddressVisible_CheckedChanged);
            //
            // btn_CheckDrive
            //
            this.btn_CheckDrive.Name = "btn_CheckDrive";
            this.btn_CheckDrive.AutoSize = true;
            this.btn_CheckDrive.Text = "Check Drive";
            this.btn_CheckDrive.Click += new System.EventHandler(this.btn_CheckDrive_Click);
            //
            // Rm2Wi8mGNh
            //
            this.Rm2Wi8mGNh.Name = "Rm2Wi8mGNh";
            //
            // FB0hyxfIGX
            //
            this.FB0hyxfIGX.Name = "FB0hyxfIGX";
            this.FB0hyxfIGX.AutoSize = true;
            this.FB0hyxfIGX.Text = "";
            //
            // zBsWZmgeG8
            //
            this.zBsWZmgeG8.Name = "zBsWZmgeG8";
            this.zBsWZmgeG8.AutoSize = true;
            this.zBsWZmgeG8.Text = "";
            //
            // txt_FirmwareRev
            //
            this.txt_FirmwareRev.Name = "txt_FirmwareRev";
            //
            // btn_EditDriveModel
            //
            this.btn_EditDriveModel.Name = "btn_EditDriveModel";
            this.btn_EditDriveModel.AutoSize = true;
            this.btn_EditDriveModel.Text = "Edit Drive Model";
            this.btn_EditDriveModel.Click += new System.EventHandler(this.btn_DriveModel_Click);
            //
            // txt_DriveModel
            //
            this.txt_DriveModel.Name = "txt_DriveModel";
            //
            // btnHelp
            //
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.AutoSize = true;
            this.btnHelp.Text = "Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            //
            // btnRevHis
            //
            this.btnRevHis.Name = "btnRevHis";
            this.btnRevHis.AutoSize = true;
            this.btnRevHis.Text = "Rev His";
            this.btnRevHis.Click += new System.EventHandler(this.btnRevHis_Click);
            //
            // uc_CommunicationSettingsMSeries
            //
            this.uc_CommunicationSettingsMSeries.Name = "uc_CommunicationSettingsMSeries";
            this.uc_CommunicationSettingsMSeries.Size = new System.Drawing.Size(420, 60);
            this.uc_CommunicationSettingsMSeries.IPAddressChanged += new System.EventHandler(this.OnIPAddressChanged);
            this.uc_CommunicationSettingsMSeries.USBPathChanged += new System.EventHandler(this.OnUSBPathChanged);
            this.uc_CommunicationSettingsMSeries.RS485AddressChanged += new System.EventHandler(this.OnRS485AddressChanged);
            //
            // GoCqm732aI
            //
            this.GoCqm732aI.Controls.Add(this.tabPage_ControlMode);
            this.GoCqm732aI.Controls.Add(this.u5eqZcRZJr);
            this.GoCqm732aI.Controls.Add(this.tp_Terminal);
            this.GoCqm732aI.Controls.Add(this.tp_Settings);
            this.GoCqm732aI.Controls.Add(this.d0lquVFLF8);
            this.GoCqm732aI.Controls.Add(this.tpg_ManualTuning);
            this.GoCqm732aI.Controls.Add(this.tp_QuickMotion);
            this.GoCqm732aI.Controls.Add(this.QSmartTuningTab);
            this.GoCqm732aI.Controls.Add(this.tp_Monitor);
            this.GoCqm732aI.Controls.Add(this.AGxWCP6MS8);
            this.GoCqm732aI.Controls.Add(this.tp_DataRegister);
            this.GoCqm732aI.Controls.Add(this.tp_FullClosedLoop);
            this.GoCqm732aI.Controls.Add(this.tp_QProgramStatus);
            this.GoCqm732aI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GoCqm732aI.Name = "GoCqm732aI";
            this.GoCqm732aI.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_Main_Selecting);
            this.GoCqm732aI.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.TabControl_Selecting);
            this.GoCqm732aI.SelectedIndexChanged += new System.EventHandler(this.PEFaultFocus);
            //
            // tabPage_ControlMode
            //
            this.tabPage_ControlMode.Controls.Add(this.flp_tabPage_ControlMode);
            this.tabPage_ControlMode.Name = "tabPage_ControlMode";
            this.tabPage_ControlMode.Text = "Control Mode";
            //
            // flp_tabPage_ControlMode
            //
            this.flp_tabPage_ControlMode.AutoScroll = true;
            this.flp_tabPage_ControlMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_tabPage_ControlMode.Controls.Add(this.rdo_CAN_Position_Mode);
            this.flp_tabPage_ControlMode.Controls.Add(this.chk_UseModbus);
            this.flp_tabPage_ControlMode.Controls.Add(this.cmb_MainControlMode);
            this.flp_tabPage_ControlMode.Controls.Add(this.cmb_AnalogRange);
            this.flp_tabPage_ControlMode.Controls.Add(this.chk_ForceEnable);
            this.flp_tabPage_ControlMode.Controls.Add(this.CUJqHO1cSf);
            this.flp_tabPage_ControlMode.Controls.Add(this.uJd9iWLlis);
            this.flp_tabPage_ControlMode.Controls.Add(this.wrQWdZoM40);
            this.flp_tabPage_ControlMode.Controls.Add(this.LGrhgGxeMW);
            this.flp_tabPage_ControlMode.Controls.Add(this.r0VhFaa63c);
            this.flp_tabPage_ControlMode.Controls.Add(this.gbxAnalog);
            this.flp_tabPage_ControlMode.Controls.Add(this.grb_ControlMode);
            this.flp_tabPage_ControlMode.Controls.Add(this.ModbusSettingPanel);
            this.flp_tabPage_ControlMode.Name = "flp_tabPage_ControlMode";
            //
            // rdo_CAN_Position_Mode
            //
            this.rdo_CAN_Position_Mode.Name = "rdo_CAN_Position_Mode";
            this.rdo_CAN_Position_Mode.AutoSize = true;
            this.rdo_CAN_Position_Mode.Text = "CAN Position Mode";
            //
            // chk_UseModbus
            //
            this.chk_UseModbus.Name = "chk_UseModbus";
            this.chk_UseModbus.AutoSize = true;
            this.chk_UseModbus.Text = "Use Modbus";
            this.chk_UseModbus.CheckedChanged += new System.EventHandler(this.chk_UseModbus_CheckedChanged);
            //
            // cmb_MainControlMode
            //
            this.cmb_MainControlMode.Name = "cmb_MainControlMode";
            this.cmb_MainControlMode.SelectedIndexChanged += new System.EventHandler(this.cmb_MainControlMode_SelectedIndexChanged_For_4Output);
            //
            // cmb_AnalogRange
            //
            this.cmb_AnalogRange.Name = "cmb_AnalogRange";
            this.cmb_AnalogRange.SelectedIndexChanged += new System.EventHandler(this.Linkbreaken);
            //
            // chk_ForceEnable
            //
            this.chk_ForceEnable.Name = "chk_ForceEnable";
            this.chk_ForceEnable.AutoSize = true;
            this.chk_ForceEnable.Text = "Force Enable";
            //
            // CUJqHO1cSf
            //
            this.CUJqHO1cSf.Controls.Add(this.flp_CUJqHO1cSf);
            this.CUJqHO1cSf.AutoSize = true;
            this.CUJqHO1cSf.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CUJqHO1cSf.Name = "CUJqHO1cSf";
            this.CUJqHO1cSf.Text = "Control Mode Settings";
            //
            // flp_CUJqHO1cSf
            //
            this.flp_CUJqHO1cSf.AutoSize = true;
            this.flp_CUJqHO1cSf.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flp_CUJqHO1cSf.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_CUJqHO1cSf.Location = new System.Drawing.Point(3, 16);
            this.flp_CUJqHO1cSf.Controls.Add(this.AdPWup8V1V);
            this.flp_CUJqHO1cSf.Controls.Add(this.ceeWw5wV1u);
            this.flp_CUJqHO1cSf.Controls.Add(this.pRqWNgo5I6);
            this.flp_CUJqHO1cSf.Controls.Add(this.GSIWBJhsmU);
            this.flp_CUJqHO1cSf.Controls.Add(this.vNrWOFIZK8);
            this.flp_CUJqHO1cSf.Name = "flp_CUJqHO1cSf";
            //
            // AdPWup8V1V
            //
            this.AdPWup8V1V.Controls.Add(this.flp_AdPWup8V1V);
            this.AdPWup8V1V.AutoSize = true;
            this.AdPWup8V1V.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AdPWup8V1V.Name = "AdPWup8V1V";
            //
            // flp_AdPWup8V1V
            //
            this.flp_AdPWup8V1V.AutoSize = true;
            this.flp_AdPWup8V1V.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flp_AdPWup8V1V.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_AdPWup8V1V.Location = new System.Drawing.Point(3, 0);
            this.flp_AdPWup8V1V.Controls.Add(this.nud_TorqueCom_Otiginal);
            this.flp_AdPWup8V1V.Controls.Add(this.lrtWspfZAC);
            this.flp_AdPWup8V1V.Name = "flp_AdPWup8V1V";
            //
            // nud_TorqueCom_Otiginal
            //
            this.nud_TorqueCom_Otiginal.Name = "nud_TorqueCom_Otiginal";
            //
            // lrtWspfZAC
            //
            this.lrtWspfZAC.Name = "lrtWspfZAC";
            this.lrtWspfZAC.Size = new System.Drawing.Size(440, 320);
            this.lrtWspfZAC.TorqueControlTypeChanged += new System.EventHandler(this.cbx_TorqueControlType_SelectedIndexChanged);
            this.lrtWspfZAC.AnalogSignalTypeChanged += new System.EventHandler(this.cbx_AnalogInputSignalType_SelectedIndexChanged);
            this.lrtWspfZAC.RangeChanged += new System.EventHandler(this.cbx_AnalogRange_SelectedIndexChanged);
            this.lrtWspfZAC.CommandScaleChanged += new System.EventHandler(this.nud_CommandScale_ValueChanged);
            this.lrtWspfZAC.CommandOffsetChanged += new System.EventHandler(this.nud_CommandOffset_ValueChanged);
            this.lrtWspfZAC.DeadbandChanged += new System.EventHandler(this.nud_Deadband_ValueChanged);
            //
            // ceeWw5wV1u
            //
            this.ceeWw5wV1u.Controls.Add(this.flp_ceeWw5wV1u);
            this.ceeWw5wV1u.AutoSize = true;
            this.ceeWw5wV1u.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ceeWw5wV1u.Name = "ceeWw5wV1u";
            //
            // flp_ceeWw5wV1u
            //
            this.flp_ceeWw5wV1u.AutoSize = true;
            this.flp_ceeWw5wV1u.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flp_ceeWw5wV1u.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_ceeWw5wV1u.Location = new System.Drawing.Point(3, 0);
            this.flp_ceeWw5wV1u.Controls.Add(this.grp_PositionOverTime);
            this.flp_ceeWw5wV1u.Controls.Add(this.panelVelocityCommand);
            this.flp_ceeWw5wV1u.Controls.Add(this.groupBoxAnalogScale);
            this.flp_ceeWw5wV1u.Controls.Add(this.UkNWmIEbAa);
            this.flp_ceeWw5wV1u.Controls.Add(this.ctBWLs2TFq);
            this.flp_ceeWw5wV1u.Name = "flp_ceeWw5wV1u";
            //
            // grp_PositionOverTime
            //
            this.grp_PositionOverTime.Name = "grp_PositionOverTime";
            this.grp_PositionOverTime.Text = "Position Over Time";
            //
            // panelVelocityCommand
            //
            this.panelVelocityCommand.Name = "panelVelocityCommand";
            //
            // groupBoxAnalogScale
            //
            this.groupBoxAnalogScale.Name = "groupBoxAnalogScale";
            this.groupBoxAnalogScale.Text = "Analog Scale";
            //
            // UkNWmIEbAa
            //
            this.UkNWmIEbAa.Name = "UkNWmIEbAa";
            this.UkNWmIEbAa.Size = new System.Drawing.Size(440, 320);
            this.UkNWmIEbAa.SpeedProportionalChanged += new System.EventHandler(this.checkBoxUseAnalogToControlVelocity_CheckedChanged);
            this.UkNWmIEbAa.SpeedChanged += new System.EventHandler(this.controlModeVelocity_speed_ValueChanged);
            this.UkNWmIEbAa.AccelChanged += new System.EventHandler(this.controlModeVelocity_accel_ValueChanged);
            this.UkNWmIEbAa.DecelChanged += new System.EventHandler(this.controlModeVelocity_decel_ValueChanged);
            this.UkNWmIEbAa.AnalogSignalTypeChanged += new System.EventHandler(this.controlModeVelocity_AnalogSignalType_SelectedIndexChanged);
            this.UkNWmIEbAa.RangeChanged += new System.EventHandler(this.controlModeVelocity_Range_SelectedIndexChanged);
            this.UkNWmIEbAa.CommandScaleChanged += new System.EventHandler(this.controlModeVelocity_CommandScale_ValueChanged);
            this.UkNWmIEbAa.CommandOffsetChanged += new System.EventHandler(this.controlModeVelocity_CommandOffset_ValueChanged);
            this.UkNWmIEbAa.DeadbandChanged += new System.EventHandler(this.controlModeVelocity_Deadband_ValueChanged);
            //
            // ctBWLs2TFq
            //
            this.ctBWLs2TFq.Name = "ctBWLs2TFq";
            this.ctBWLs2TFq.SelectedIndexChanged += new System.EventHandler(this.comboBoxVelocityControlType_SelectedIndexChanged);
            //
            // pRqWNgo5I6
            //
            this.pRqWNgo5I6.Controls.Add(this.flp_pRqWNgo5I6);
            this.pRqWNgo5I6.AutoSize = true;
            this.pRqWNgo5I6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pRqWNgo5I6.Name = "pRqWNgo5I6";
            //
            // flp_pRqWNgo5I6
            //
            this.flp_pRqWNgo5I6.AutoSize = true;
            this.flp_pRqWNgo5I6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flp_pRqWNgo5I6.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_pRqWNgo5I6.Location = new System.Drawing.Point(3, 0);
            this.flp_pRqWNgo5I6.Controls.Add(this.IF1hrphWmi);
            this.flp_pRqWNgo5I6.Controls.Add(this.DGKWE7ik8r);
            this.flp_pRqWNgo5I6.Name = "flp_pRqWNgo5I6";
            //
            // IF1hrphWmi
            //
            this.IF1hrphWmi.Name = "IF1hrphWmi";
            this.IF1hrphWmi.AutoSize = true;
            this.IF1hrphWmi.Text = "";
            //
            // DGKWE7ik8r
            //
            this.DGKWE7ik8r.Name = "DGKWE7ik8r";
            this.DGKWE7ik8r.Size = new System.Drawing.Size(440, 320);
            this.DGKWE7ik8r.AnalogSignalTypeChanged += new System.EventHandler(this.controlModePosition_AnalogSignalType_SelectedIndexChanged);
            this.DGKWE7ik8r.RangeChanged += new System.EventHandler(this.controlModePosition_Range_SelectedIndexChanged);
            this.DGKWE7ik8r.CommandScaleChanged += new System.EventHandler(this.controlModePosition_CommandScale_ValueChanged);
            this.DGKWE7ik8r.CommandOffsetChanged += new System.EventHandler(this.controlModePosition_CommandOffset_ValueChanged);
            this.DGKWE7ik8r.DeadbandChanged += new System.EventHandler(this.controlModePosition_Deadband_ValueChanged);
            this.DGKWE7ik8r.CommandOffsetSetClick += new System.EventHandler(this.controlModePosition_CommandOffsetSet_Click);
            this.DGKWE7ik8r.PositionControlTypeChanged += new System.EventHandler(this.cbxPositionControlType_SelectedIndexChanged);
            this.DGKWE7ik8r.DigitalSignalTypeChanged += new System.EventHandler(this.cmbDigitalInput_SelectedIndexChanged);
            this.DGKWE7ik8r.DirectionChanged += new System.EventHandler(this.cmbDirection_SelectedIndexChanged);
            this.DGKWE7ik8r.SmoothFilterChanged += new System.EventHandler(this.nud_JerkLimit_ValueChanged);
            this.DGKWE7ik8r.TTTimeChanged += new System.EventHandler(this.nud_TMSensitivity_ValueChanged);
            //
            // GSIWBJhsmU
            //
            this.GSIWBJhsmU.Controls.Add(this.flp_GSIWBJhsmU);
            this.GSIWBJhsmU.AutoSize = true;
            this.GSIWBJhsmU.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GSIWBJhsmU.Name = "GSIWBJhsmU";
            //
            // flp_GSIWBJhsmU
            //
            this.flp_GSIWBJhsmU.AutoSize = true;
            this.flp_GSIWBJhsmU.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flp_GSIWBJhsmU.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_GSIWBJhsmU.Location = new System.Drawing.Point(3, 0);
            this.flp_GSIWBJhsmU.Controls.Add(this.kyG9Ha2EnA);
            this.flp_GSIWBJhsmU.Controls.Add(this.cmb_Ex_CommunicationNodeIDSetting);
            this.flp_GSIWBJhsmU.Controls.Add(this.radioButtonForOperateEnable);
            this.flp_GSIWBJhsmU.Controls.Add(this.qVUWfjF3s4);
            this.flp_GSIWBJhsmU.Controls.Add(this.bgGh7i5XpV);
            this.flp_GSIWBJhsmU.Controls.Add(this._controlModeModbus);
            this.flp_GSIWBJhsmU.Name = "flp_GSIWBJhsmU";
            //
            // kyG9Ha2EnA
            //
            this.kyG9Ha2EnA.Name = "kyG9Ha2EnA";
            this.kyG9Ha2EnA.AutoSize = true;
            this.kyG9Ha2EnA.Text = "Execute Q program at power-up";
            this.kyG9Ha2EnA.CheckedChanged += new System.EventHandler(this.drivecfg_AutoExecuteQProgramChanged);
            //
            // cmb_Ex_CommunicationNodeIDSetting
            //
            this.cmb_Ex_CommunicationNodeIDSetting.Name = "cmb_Ex_CommunicationNodeIDSetting";
            //
            // radioButtonForOperateEnable
            //
            this.radioButtonForOperateEnable.Name = "radioButtonForOperateEnable";
            this.radioButtonForOperateEnable.AutoSize = true;
            this.radioButtonForOperateEnable.Text = "Radio Button For Operate Enable";
            //
            // qVUWfjF3s4
            //
            this.qVUWfjF3s4.Name = "qVUWfjF3s4";
            this.qVUWfjF3s4.Size = new System.Drawing.Size(440, 400);
            this.qVUWfjF3s4.DataFormatChanged += new System.EventHandler(this.uc_ControlModeSCL_DataFormatChanged);
            this.qVUWfjF3s4.RS485AddressChanged += new System.EventHandler(this.controlModeSCL_rs485Address_ValueChanged);
            this.qVUWfjF3s4.TransmitDelayChanged += new System.EventHandler(this.numericUpDown13_ValueChanged);
            this.qVUWfjF3s4.BaudRateChanged += new System.EventHandler(this.comboBoxBaud_SelectedIndexChanged);
            this.qVUWfjF3s4.AxisHighLowChanged += new System.EventHandler(this.comboBoxAxisNo_SelectedIndexChanged);
            this.qVUWfjF3s4.AutoExecuteQProgramCheckedChanged += new System.EventHandler(this.uc_ControlModeSCL_AutoExecuteQProgramCheckedChanged);
            //
            // bgGh7i5XpV
            //
            this.bgGh7i5XpV.Name = "bgGh7i5XpV";
            this.bgGh7i5XpV.Size = new System.Drawing.Size(440, 320);
            this.bgGh7i5XpV.DataFormatChanged += new System.EventHandler(this.uc_ControlModeEtherCAT_DataFormatChanged);
            this.bgGh7i5XpV.CANIDChanged += new System.EventHandler(this.uc_ControlModeEtherCAT_CANIDChanged);
            this.bgGh7i5XpV.BaudRateChanged += new System.EventHandler(this.uc_ControlModeEtherCAT_BaudRateChanged);
            this.bgGh7i5XpV.TransmitDelayChanged += new System.EventHandler(this.uc_ControlModeEtherCAT_TransmitDelayChanged);
            this.bgGh7i5XpV.NodeIDTypeValueChanged += new System.EventHandler(this.uc_ControlModeEherCAT_NodeIDTypeValueChanged);
            //
            // _controlModeModbus
            //
            this._controlModeModbus.Name = "_controlModeModbus";
            this._controlModeModbus.Size = new System.Drawing.Size(440, 400);
            //
            // vNrWOFIZK8
            //
            this.vNrWOFIZK8.Controls.Add(this.flp_vNrWOFIZK8);
            this.vNrWOFIZK8.AutoSize = true;
            this.vNrWOFIZK8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vNrWOFIZK8.Name = "vNrWOFIZK8";
            //
            // flp_vNrWOFIZK8
            //
            this.flp_vNrWOFIZK8.AutoSize = true;
            this.flp_vNrWOFIZK8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flp_vNrWOFIZK8.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_vNrWOFIZK8.Location = new System.Drawing.Point(3, 0);
            this.flp_vNrWOFIZK8.Controls.Add(this.zlqhKqnZQN);
            this.flp_vNrWOFIZK8.Controls.Add(this.tc_CanOpenMode);
            this.flp_vNrWOFIZK8.Controls.Add(this.vLoWaB7jPO);
            this.flp_vNrWOFIZK8.Name = "flp_vNrWOFIZK8";
            //
            // zlqhKqnZQN
            //
            this.zlqhKqnZQN.Name = "zlqhKqnZQN";
            this.zlqhKqnZQN.SelectedIndexChanged += new System.EventHandler(this.cb_CanBaudrateSet_SelectedIndexChanged);
            //
            // tc_CanOpenMode
            //
            this.tc_CanOpenMode.Size = new System.Drawing.Size(300, 120);
            this.tc_CanOpenMode.Name = "tc_CanOpenMode";
            this.tc_CanOpenMode.SelectedIndexChanged += new System.EventHandler(this.tc_CanOpenMode_SelectedIndexChanged);
            //
            // vLoWaB7jPO
            //
            this.vLoWaB7jPO.Name = "vLoWaB7jPO";
            this.vLoWaB7jPO.Size = new System.Drawing.Size(440, 320);
            this.vLoWaB7jPO.NodeIDRangeSelectedIndexChanged += new System.EventHandler(this.nodeIDNumerical_NodeIDRangeChanged);
            this.vLoWaB7jPO.NodeIDValueChanged += new System.EventHandler(this.nodeIDNumerical_NodeIDChanged);
            this.vLoWaB7jPO.BitRateSelectedIndexChanged += new System.EventHandler(this.bitRate_NodeBitRateChanged);
            //
            // uJd9iWLlis
            //
            this.uJd9iWLlis.Name = "uJd9iWLlis";
            this.uJd9iWLlis.Text = "Pulse Input";
            //
            // wrQWdZoM40
            //
            this.wrQWdZoM40.Name = "wrQWdZoM40";
            this.wrQWdZoM40.Text = "wrQWdZoM40";
            //
            // LGrhgGxeMW
            //
            this.LGrhgGxeMW.Controls.Add(this.flp_LGrhgGxeMW);
            this.LGrhgGxeMW.AutoSize = true;
            this.LGrhgGxeMW.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LGrhgGxeMW.Name = "LGrhgGxeMW";
            this.LGrhgGxeMW.Text = "Home Switch";
            //
            // flp_LGrhgGxeMW
            //
            this.flp_LGrhgGxeMW.AutoSize = true;
            this.flp_LGrhgGxeMW.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flp_LGrhgGxeMW.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_LGrhgGxeMW.Location = new System.Drawing.Point(3, 16);
            this.flp_LGrhgGxeMW.Controls.Add(this.cmb_HomeSwitchSensors);
            this.flp_LGrhgGxeMW.Controls.Add(this.rb_HomeSwitchWhenOpen);
            this.flp_LGrhgGxeMW.Controls.Add(this.rb_HomeSwitchWhenClosed);
            this.flp_LGrhgGxeMW.Name = "flp_LGrhgGxeMW";
            //
            // cmb_HomeSwitchSensors
            //
            this.cmb_HomeSwitchSensors.Name = "cmb_HomeSwitchSensors";
            this.cmb_HomeSwitchSensors.SelectedIndexChanged += new System.EventHandler(this.cmb_HomeSwitchSensors_SelectedIndexChanged);
            //
            // rb_HomeSwitchWhenOpen
            //
            this.rb_HomeSwitchWhenOpen.Name = "rb_HomeSwitchWhenOpen";
            this.rb_HomeSwitchWhenOpen.AutoSize = true;
            this.rb_HomeSwitchWhenOpen.Text = "Home Switch When Open";
            //
            // rb_HomeSwitchWhenClosed
            //
            this.rb_HomeSwitchWhenClosed.Name = "rb_HomeSwitchWhenClosed";
            this.rb_HomeSwitchWhenClosed.AutoSize = true;
            this.rb_HomeSwitchWhenClosed.Text = "Home Switch When Closed";
            //
            // r0VhFaa63c
            //
            this.r0VhFaa63c.Name = "r0VhFaa63c";
            this.r0VhFaa63c.Text = "Node ID Switch";
            //
            // gbxAnalog
            //
            this.gbxAnalog.Name = "gbxAnalog";
            this.gbxAnalog.Text = "Analog";
            //
            // grb_ControlMode
            //
            this.grb_ControlMode.Controls.Add(this.flp_grb_ControlMode);
            this.grb_ControlMode.AutoSize = true;
            this.grb_ControlMode.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grb_ControlMode.Name = "grb_ControlMode";
            this.grb_ControlMode.Text = "Control Mode";
            //
            // flp_grb_ControlMode
            //
            this.flp_grb_ControlMode.AutoSize = true;
            this.flp_grb_ControlMode.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flp_grb_ControlMode.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_grb_ControlMode.Location = new System.Drawing.Point(3, 16);
            this.flp_grb_ControlMode.Controls.Add(this.rb_CANopenMode);
            this.flp_grb_ControlMode.Controls.Add(this.rb_CANopenProfileMode);
            this.flp_grb_ControlMode.Controls.Add(this.rb_FieldbusMode);
            this.flp_grb_ControlMode.Controls.Add(this.rb_PulseDirMode);
            this.flp_grb_ControlMode.Name = "flp_grb_ControlMode";
            //
            // rb_CANopenMode
            //
            this.rb_CANopenMode.Name = "rb_CANopenMode";
            this.rb_CANopenMode.AutoSize = true;
            this.rb_CANopenMode.Text = "CANopen Mode";
            //
            // rb_CANopenProfileMode
            //
            this.rb_CANopenProfileMode.Name = "rb_CANopenProfileMode";
            this.rb_CANopenProfileMode.AutoSize = true;
            this.rb_CANopenProfileMode.Text = "CANopen Profile Mode";
            //
            // rb_FieldbusMode
            //
            this.rb_FieldbusMode.Name = "rb_FieldbusMode";
            this.rb_FieldbusMode.AutoSize = true;
            this.rb_FieldbusMode.Text = "Fieldbus Mode";
            //
            // rb_PulseDirMode
            //
            this.rb_PulseDirMode.Name = "rb_PulseDirMode";
            this.rb_PulseDirMode.AutoSize = true;
            this.rb_PulseDirMode.Text = "Pulse Dir Mode";
            //
            // ModbusSettingPanel
            //
            this.ModbusSettingPanel.Controls.Add(this.flp_ModbusSettingPanel);
            this.ModbusSettingPanel.AutoSize = true;
            this.ModbusSettingPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ModbusSettingPanel.Name = "ModbusSettingPanel";
            //
            // flp_ModbusSettingPanel
            //
            this.flp_ModbusSettingPanel.AutoSize = true;
            this.flp_ModbusSettingPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flp_ModbusSettingPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_ModbusSettingPanel.Location = new System.Drawing.Point(3, 0);
            this.flp_ModbusSettingPanel.Controls.Add(this.DrlhLrPO0d);
            this.flp_ModbusSettingPanel.Name = "flp_ModbusSettingPanel";
            //
            // DrlhLrPO0d
            //
            this.DrlhLrPO0d.Name = "DrlhLrPO0d";
            this.DrlhLrPO0d.AutoSize = true;
            this.DrlhLrPO0d.Text = "Modbus Settings";
            this.DrlhLrPO0d.Click += new System.EventHandler(this.btnCommunicationSettingsMSeries_Click);
            //
            // u5eqZcRZJr
            //
            this.u5eqZcRZJr.Controls.Add(this.flp_u5eqZcRZJr);
            this.u5eqZcRZJr.Name = "u5eqZcRZJr";
            this.u5eqZcRZJr.Text = "Tuning";
            //
            // flp_u5eqZcRZJr
            //
            this.flp_u5eqZcRZJr.AutoScroll = true;
            this.flp_u5eqZcRZJr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_u5eqZcRZJr.Controls.Add(this.gvH9q6es3L);
            this.flp_u5eqZcRZJr.Controls.Add(this.iER9cfhjq8);
            this.flp_u5eqZcRZJr.Controls.Add(this.btn_SetMinusLimit);
            this.flp_u5eqZcRZJr.Controls.Add(this.btn_SetPlusLimit);
            this.flp_u5eqZcRZJr.Controls.Add(this.ApplyLimitButton);
            this.flp_u5eqZcRZJr.Controls.Add(this.btn_JogMinusLimitCWSetting);
            this.flp_u5eqZcRZJr.Controls.Add(this.Button_PlusLimitAccelJog);
            this.flp_u5eqZcRZJr.Controls.Add(this.btn_PlusLimitDecelJog);
            this.flp_u5eqZcRZJr.Controls.Add(this.btn_MinusLimitAccelJog);
            this.flp_u5eqZcRZJr.Controls.Add(this.btn_MinusLimitDecelJog);
            this.flp_u5eqZcRZJr.Controls.Add(this.UmoW8f7gVF);
            this.flp_u5eqZcRZJr.Controls.Add(this.WlWqQ35MPc);
            this.flp_u5eqZcRZJr.Controls.Add(this.ntsqwRqTqQ);
            this.flp_u5eqZcRZJr.Controls.Add(this.xxBqdLtqsL);
            this.flp_u5eqZcRZJr.Controls.Add(this.btn_InertiaDetect);
            this.flp_u5eqZcRZJr.Controls.Add(this.IpHh0ngVk2);
            this.flp_u5eqZcRZJr.Controls.Add(this.v0Xh8ZIZDw);
            this.flp_u5eqZcRZJr.Controls.Add(this.grp_CurrentGain);
            this.flp_u5eqZcRZJr.Controls.Add(this.grp_CurrentGainGeneral);
            this.flp_u5eqZcRZJr.Controls.Add(this.twvqzgNMWj);
            this.flp_u5eqZcRZJr.Controls.Add(this.zichWTGsBo);
            this.flp_u5eqZcRZJr.Name = "flp_u5eqZcRZJr";
            //
            // gvH9q6es3L
            //
            this.gvH9q6es3L.Name = "gvH9q6es3L";
            this.gvH9q6es3L.AutoSize = true;
            this.gvH9q6es3L.Text = "";
            //
            // iER9cfhjq8
            //
            this.iER9cfhjq8.Name = "iER9cfhjq8";
            this.iER9cfhjq8.AutoSize = true;
            this.iER9cfhjq8.Text = "";
            //
            // avJpyN7dhc
            //
            this.avJpyN7dhc.Name = "avJpyN7dhc";
            this.avJpyN7dhc.Maximum = 2147483647D;
            this.avJpyN7dhc.ValueChanged += new System.EventHandler(this.chk_JerkFilter_CheckedChanged);
            //
            // btn_SetMinusLimit
            //
            this.btn_SetMinusLimit.Name = "btn_SetMinusLimit";
            this.btn_SetMinusLimit.AutoSize = true;
            this.btn_SetMinusLimit.Text = "Set Minus Limit";
            this.btn_SetMinusLimit.Click += new System.EventHandler(this.btn_SetMinusLimit_Click);
            //
            // btn_SetPlusLimit
            //
            this.btn_SetPlusLimit.Name = "btn_SetPlusLimit";
            this.btn_SetPlusLimit.AutoSize = true;
            this.btn_SetPlusLimit.Text = "Set Plus Limit";
            this.btn_SetPlusLimit.Click += new System.EventHandler(this.btn_SetPlusLimit_Click);
            //
            // ApplyLimitButton
            //
            this.ApplyLimitButton.Name = "ApplyLimitButton";
            this.ApplyLimitButton.AutoSize = true;
            this.ApplyLimitButton.Text = "Apply Limit Button";
            this.ApplyLimitButton.Click += new System.EventHandler(this.ApplyLimitButton_Click);
            //
            // btn_JogMinusLimitCWSetting
            //
            this.btn_JogMinusLimitCWSetting.Name = "btn_JogMinusLimitCWSetting";
            this.btn_JogMinusLimitCWSetting.AutoSize = true;
            this.btn_JogMinusLimitCWSetting.Text = "Jog Minus Limit CW Setting";
            this.btn_JogMinusLimitCWSetting.Click += new System.EventHandler(this.btn_JogMinusLimitCWSetting_Click);
            //
            // Button_PlusLimitAccelJog
            //
            this.Button_PlusLimitAccelJog.Name = "Button_PlusLimitAccelJog";
            this.Button_PlusLimitAccelJog.AutoSize = true;
            this.Button_PlusLimitAccelJog.Text = "Plus Limit Accel Jog";
            this.Button_PlusLimitAccelJog.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Button_PlusLimitAccelJogClick);
            this.Button_PlusLimitAccelJog.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Button_PlusLimitAccelJogUp);
            //
            // btn_PlusLimitDecelJog
            //
            this.btn_PlusLimitDecelJog.Name = "btn_PlusLimitDecelJog";
            this.btn_PlusLimitDecelJog.AutoSize = true;
            this.btn_PlusLimitDecelJog.Text = "Plus Limit Decel Jog";
            this.btn_PlusLimitDecelJog.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_PlusLimitDecelJog_MouseDown);
            this.btn_PlusLimitDecelJog.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_PlusLimitDecelJog_MouseUp);
            //
            // btn_MinusLimitAccelJog
            //
            this.btn_MinusLimitAccelJog.Name = "btn_MinusLimitAccelJog";
            this.btn_MinusLimitAccelJog.AutoSize = true;
            this.btn_MinusLimitAccelJog.Text = "Minus Limit Accel Jog";
            this.btn_MinusLimitAccelJog.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MinusLimitAccelJog_MouseDown);
            this.btn_MinusLimitAccelJog.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MinusLimitAccelJog_MouseUp);
            //
            // btn_MinusLimitDecelJog
            //
            this.btn_MinusLimitDecelJog.Name = "btn_MinusLimitDecelJog";
            this.btn_MinusLimitDecelJog.AutoSize = true;
            this.btn_MinusLimitDecelJog.Text = "Minus Limit Decel Jog";
            this.btn_MinusLimitDecelJog.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MinusLimitDecelJog_MouseDown);
            this.btn_MinusLimitDecelJog.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MinusLimitDecelJog_MouseUp);
            //
            // UmoW8f7gVF
            //
            this.UmoW8f7gVF.Name = "UmoW8f7gVF";
            this.UmoW8f7gVF.AutoSize = true;
            this.UmoW8f7gVF.Text = "Servo On/Off";
            this.UmoW8f7gVF.Click += new System.EventHandler(this.control_ControlMode_ControlModeButtonClicked);
            //
            // WlWqQ35MPc
            //
            this.WlWqQ35MPc.Name = "WlWqQ35MPc";
            this.WlWqQ35MPc.AutoSize = true;
            this.WlWqQ35MPc.Text = "Stop";
            this.WlWqQ35MPc.Click += new System.EventHandler(this.control_ControlMode_StopButtonClicked);
            //
            // ntsqwRqTqQ
            //
            this.ntsqwRqTqQ.Name = "ntsqwRqTqQ";
            this.ntsqwRqTqQ.AutoSize = true;
            this.ntsqwRqTqQ.Text = "Alarm Reset";
            this.ntsqwRqTqQ.Click += new System.EventHandler(this.uc_CommMode_AlarmResetButtonClicked);
            //
            // xxBqdLtqsL
            //
            this.xxBqdLtqsL.Name = "xxBqdLtqsL";
            this.xxBqdLtqsL.AutoSize = true;
            this.xxBqdLtqsL.Text = "";
            //
            // btn_InertiaDetect
            //
            this.btn_InertiaDetect.Name = "btn_InertiaDetect";
            this.btn_InertiaDetect.AutoSize = true;
            this.btn_InertiaDetect.Text = "Inertia Detect";
            this.btn_InertiaDetect.Click += new System.EventHandler(this.InertiaDetect);
            //
            // IpHh0ngVk2
            //
            this.IpHh0ngVk2.Name = "IpHh0ngVk2";
            this.IpHh0ngVk2.Text = "Stepper Settings";
            //
            // v0Xh8ZIZDw
            //
            this.v0Xh8ZIZDw.Name = "v0Xh8ZIZDw";
            this.v0Xh8ZIZDw.Text = "Servo Settings";
            //
            // grp_CurrentGain
            //
            this.grp_CurrentGain.Name = "grp_CurrentGain";
            this.grp_CurrentGain.Text = "Current Gain";
            //
            // grp_CurrentGainGeneral
            //
            this.grp_CurrentGainGeneral.Name = "grp_CurrentGainGeneral";
            this.grp_CurrentGainGeneral.Text = "Current Gain General";
            //
            // twvqzgNMWj
            //
            this.twvqzgNMWj.Name = "twvqzgNMWj";
            this.twvqzgNMWj.Size = new System.Drawing.Size(760, 560);
            this.twvqzgNMWj.ControlLoopChanged += new System.EventHandler(this.OnControlModeChanged);
            this.twvqzgNMWj.VelocityGainChanged += new System.EventHandler(this.OnVelocityGainChanged);
            this.twvqzgNMWj.VelocityIntegGainChanged += new System.EventHandler(this.OnVelocityIntegGainChanged);
            this.twvqzgNMWj.VelocityInertiaFFGainChanged += new System.EventHandler(this.OnInertiaFFGainChanged);
            this.twvqzgNMWj.VelocityPIDOutputFilterChanged += new System.EventHandler(this.OnPidOutputFilterChanged);
            this.twvqzgNMWj.PositionProportionalGainChanged += new System.EventHandler(this.OnPositionGainChanged);
            this.twvqzgNMWj.PositionDerivativeGainChanged += new System.EventHandler(this.OnDampingGainChanged);
            this.twvqzgNMWj.PositionDerivativeFilterChanged += new System.EventHandler(this.OnDampingFilterChanged);
            this.twvqzgNMWj.NotchFilterFrequencyChanged += new System.EventHandler(this.OnNotchFrequencyChanged);
            this.twvqzgNMWj.NotchFilterBandWidthChanged += new System.EventHandler(this.OnNotchBandwidthChanged);
            this.twvqzgNMWj.NotchFilterTypeChanged += new System.EventHandler(this.OnNotchTypeChanged);
            this.twvqzgNMWj.UseSWCCWLimitChanged += new System.EventHandler(this.ckbServoSoftwareCCWLimit_CheckedChanged);
            this.twvqzgNMWj.UseSWCWLimitChanged += new System.EventHandler(this.ckbServoSoftwareCWLimit_CheckedChanged);
            this.twvqzgNMWj.MinusLimitKeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_MinusLimit_KeyDown);
            this.twvqzgNMWj.PlusLimitKeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_PlusLimit_KeyDown);
            this.twvqzgNMWj.FC_PositionDerivativeFilterChanged += new System.EventHandler(this.controlUCloopStepServo_FC_PositionDerivativeFilterChanged);
            this.twvqzgNMWj.FC_PositionDerivativeGainChanged += new System.EventHandler(this.controlUCloopStepServo_FC_PositionDerivativeGainChanged);
            this.twvqzgNMWj.FC_PositionProportionalGainChanged += new System.EventHandler(this.controlUCloopStepServo_FC_PositionProportionalGainChanged);
            this.twvqzgNMWj.FC_VelocityGainChanged += new System.EventHandler(this.controlUCloopStepServo_FC_VelocityGainChanged);
            this.twvqzgNMWj.FC_VelocityInertiaFFGainChanged += new System.EventHandler(this.controlUCloopStepServo_FC_VelocityInertiaFFGainChanged);
            this.twvqzgNMWj.FC_VelocityIntegGainChanged += new System.EventHandler(this.uc_ControlLoopStepServo_FC_VelocityIntegGainChanged);
            this.twvqzgNMWj.FC_PIDOutputFilterChanged += new System.EventHandler(this.uc_ControlLoopStepServo_FC_PIDOutputFilterChanged);
            this.twvqzgNMWj.AccelDecelChanged += new System.EventHandler(this.uc_ControlLoopStepServo_AccelDecelChanged);
            //
            // zichWTGsBo
            //
            this.zichWTGsBo.Name = "zichWTGsBo";
            this.zichWTGsBo.SelectedIndexChanged += new System.EventHandler(this.zlb_RunningMode_SelectedIndexChanged);
            //
            // tp_Terminal
            //
            this.tp_Terminal.Controls.Add(this.flp_tp_Terminal);
            this.tp_Terminal.Name = "tp_Terminal";
            this.tp_Terminal.Text = "SCL Terminal";
            //
            // flp_tp_Terminal
            //
            this.flp_tp_Terminal.AutoScroll = true;
            this.flp_tp_Terminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_tp_Terminal.Controls.Add(this.btn_ClearMsgInfos);
            this.flp_tp_Terminal.Controls.Add(this.btnPrint);
            this.flp_tp_Terminal.Controls.Add(this.txt_SCLCommand);
            this.flp_tp_Terminal.Controls.Add(this.chk_HideCheckSum);
            this.flp_tp_Terminal.Controls.Add(this.uc_SCLTerminal);
            this.flp_tp_Terminal.Name = "flp_tp_Terminal";
            //
            // btn_ClearMsgInfos
            //
            this.btn_ClearMsgInfos.Name = "btn_ClearMsgInfos";
            this.btn_ClearMsgInfos.AutoSize = true;
            this.btn_ClearMsgInfos.Text = "Clear Msg Infos";
            this.btn_ClearMsgInfos.Click += new System.EventHandler(this.btn_ClearMsgInfos_Click);
            //
            // btnPrint
            //
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.AutoSize = true;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            //
            // txt_SCLCommand
            //
            this.txt_SCLCommand.Name = "txt_SCLCommand";
            //
            // chk_HideCheckSum
            //
            this.chk_HideCheckSum.Name = "chk_HideCheckSum";
            this.chk_HideCheckSum.AutoSize = true;
            this.chk_HideCheckSum.Text = "Hide Check Sum";
            //
            // uc_SCLTerminal
            //
            this.uc_SCLTerminal.Name = "uc_SCLTerminal";
            this.uc_SCLTerminal.Size = new System.Drawing.Size(760, 420);
            this.uc_SCLTerminal.ReadBoxClick += new System.EventHandler(this.uc_SCLTerminal_ReadBoxClick);
            this.uc_SCLTerminal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.uc_SCLTerminal_KeyPress);
            //
            // tp_Settings
            //
            this.tp_Settings.Controls.Add(this.tc_Settings);
            this.tp_Settings.Name = "tp_Settings";
            this.tp_Settings.Text = "Settings";
            //
            // tc_Settings
            //
            this.tc_Settings.Controls.Add(this.tp_DriveSettings);
            this.tc_Settings.Controls.Add(this.MYgpbGetCheckedInputOptions);
            this.tc_Settings.Controls.Add(this.tp_AnalogInput);
            this.tc_Settings.Controls.Add(this.tp_AnalogInputSettings);
            this.tc_Settings.Controls.Add(this.tp_ExternalEncoder);
            this.tc_Settings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc_Settings.Name = "tc_Settings";
            //
            // tp_DriveSettings
            //
            this.tp_DriveSettings.Controls.Add(this.flp_tp_DriveSettings);
            this.tp_DriveSettings.Name = "tp_DriveSettings";
            this.tp_DriveSettings.Text = "Drive";
            //
            // flp_tp_DriveSettings
            //
            this.flp_tp_DriveSettings.AutoScroll = true;
            this.flp_tp_DriveSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_tp_DriveSettings.Controls.Add(this.btnDriveReset);
            this.flp_tp_DriveSettings.Controls.Add(this.TQjhXduEuk);
            this.flp_tp_DriveSettings.Controls.Add(this.hY0h2LbxVc);
            this.flp_tp_DriveSettings.Controls.Add(this.XbKhPVIsTR);
            this.flp_tp_DriveSettings.Controls.Add(this.txt_DrivePartNumber);
            this.flp_tp_DriveSettings.Controls.Add(this.mCUControlAmpCalib1);
            this.flp_tp_DriveSettings.Controls.Add(this.positionLoopSelect1);
            this.flp_tp_DriveSettings.Controls.Add(this.electronicGearRatio1);
            this.flp_tp_DriveSettings.Controls.Add(this.numericUpDown_DelayTime);
            this.flp_tp_DriveSettings.Controls.Add(this.IuO9XGsLcf);
            this.flp_tp_DriveSettings.Controls.Add(this.UAi92xspk4);
            this.flp_tp_DriveSettings.Controls.Add(this.OX4hjVMtZw);
            this.flp_tp_DriveSettings.Controls.Add(this.sfFhv3BDFB);
            this.flp_tp_DriveSettings.Controls.Add(this.AvKh1Y3CRm);
            this.flp_tp_DriveSettings.Controls.Add(this.ptTWHNia3I);
            this.flp_tp_DriveSettings.Controls.Add(this.ypNWTEKtZa);
            this.flp_tp_DriveSettings.Controls.Add(this.btn_SelectMotor);
            this.flp_tp_DriveSettings.Controls.Add(this.btn_Upgrade);
            this.flp_tp_DriveSettings.Controls.Add(this.btnDrive_FirmwareUpgrade);
            this.flp_tp_DriveSettings.Controls.Add(this.nud_EGEAR1);
            this.flp_tp_DriveSettings.Controls.Add(this.chk_MotorTurnBack);
            this.flp_tp_DriveSettings.Controls.Add(this.chk_RuningInClosedLoop);
            this.flp_tp_DriveSettings.Controls.Add(this.nud_JerkFilter);
            this.flp_tp_DriveSettings.Controls.Add(this.rb_JerkFilterNotUsed);
            this.flp_tp_DriveSettings.Controls.Add(this.rb_JerkFilterUsed);
            this.flp_tp_DriveSettings.Controls.Add(this.chk_HiddenThisAxis);
            this.flp_tp_DriveSettings.Controls.Add(this.cmb_ECAxisSyncCount);
            this.flp_tp_DriveSettings.Controls.Add(this.grp_AbsoluteEncoder);
            this.flp_tp_DriveSettings.Controls.Add(this.grp_EthernetSettings);
            this.flp_tp_DriveSettings.Controls.Add(this.grp_OM3Limit);
            this.flp_tp_DriveSettings.Controls.Add(this.grp_OM3Mode);
            this.flp_tp_DriveSettings.Controls.Add(this.pnl_RunningMode);
            this.flp_tp_DriveSettings.Controls.Add(this.grp_PositionErrorFault);
            this.flp_tp_DriveSettings.Controls.Add(this.nud_MaxAccel);
            this.flp_tp_DriveSettings.Controls.Add(this.nud_MaxSpeed);
            this.flp_tp_DriveSettings.Name = "flp_tp_DriveSettings";
            //
            // btnDriveReset
            //
            this.btnDriveReset.Name = "btnDriveReset";
            this.btnDriveReset.AutoSize = true;
            this.btnDriveReset.Text = "Drive Reset";
            this.btnDriveReset.Click += new System.EventHandler(this.btnDriveReset_Click);
            //
            // TQjhXduEuk
            //
            this.TQjhXduEuk.Name = "TQjhXduEuk";
            this.TQjhXduEuk.AutoSize = true;
            this.TQjhXduEuk.Text = "";
            //
            // hY0h2LbxVc
            //
            this.hY0h2LbxVc.Name = "hY0h2LbxVc";
            this.hY0h2LbxVc.AutoSize = true;
            this.hY0h2LbxVc.Text = "";
            //
            // XbKhPVIsTR
            //
            this.XbKhPVIsTR.Name = "XbKhPVIsTR";
            this.XbKhPVIsTR.DecimalPlaces = 2;
            this.XbKhPVIsTR.Increment = 0.1D;
            this.XbKhPVIsTR.ValueChanged += new System.EventHandler(this.MaxCurrentChangeList);
            //
            // txt_DrivePartNumber
            //
            this.txt_DrivePartNumber.Name = "txt_DrivePartNumber";
            //
            // mCUControlAmpCalib1
            //
            this.mCUControlAmpCalib1.Name = "mCUControlAmpCalib1";
            //
            // positionLoopSelect1
            //
            this.positionLoopSelect1.Name = "positionLoopSelect1";
            //
            // electronicGearRatio1
            //
            this.electronicGearRatio1.Name = "electronicGearRatio1";
            //
            // numericUpDown_DelayTime
            //
            this.numericUpDown_DelayTime.Name = "numericUpDown_DelayTime";
            //
            // IuO9XGsLcf
            //
            this.IuO9XGsLcf.Name = "IuO9XGsLcf";
            this.IuO9XGsLcf.DecimalPlaces = 3;
            this.IuO9XGsLcf.ValueChanged += new System.EventHandler(this.CommondFilterChange);
            //
            // UAi92xspk4
            //
            this.UAi92xspk4.Name = "UAi92xspk4";
            this.UAi92xspk4.DecimalPlaces = 2;
            this.UAi92xspk4.Maximum = 30000D;
            //
            // OX4hjVMtZw
            //
            this.OX4hjVMtZw.Name = "OX4hjVMtZw";
            this.OX4hjVMtZw.DecimalPlaces = 2;
            this.OX4hjVMtZw.Minimum = 1D;
            this.OX4hjVMtZw.Maximum = 6000D;
            this.OX4hjVMtZw.ValueChanged += new System.EventHandler(this.RAWFilterChange);
            this.OX4hjVMtZw.UpButtonClick += new System.EventHandler(this.nud_RAWFilter_UpArrowPressed);
            //
            // sfFhv3BDFB
            //
            this.sfFhv3BDFB.Name = "sfFhv3BDFB";
            this.sfFhv3BDFB.DecimalPlaces = 2;
            this.sfFhv3BDFB.Increment = 0.1D;
            this.sfFhv3BDFB.ValueChanged += new System.EventHandler(this.nud_IdleCurrent_ValueChanged);
            //
            // AvKh1Y3CRm
            //
            this.AvKh1Y3CRm.Name = "AvKh1Y3CRm";
            this.AvKh1Y3CRm.DecimalPlaces = 2;
            this.AvKh1Y3CRm.Increment = 0.1D;
            this.AvKh1Y3CRm.ValueChanged += new System.EventHandler(this.PeakCurrentChangeList);
            //
            // ptTWHNia3I
            //
            this.ptTWHNia3I.Name = "ptTWHNia3I";
            this.ptTWHNia3I.Minimum = 200D;
            this.ptTWHNia3I.Maximum = 51200D;
            this.ptTWHNia3I.ValueChanged += new System.EventHandler(this.nud_CurrentEGear_ValueChanged);
            //
            // ypNWTEKtZa
            //
            this.ypNWTEKtZa.Name = "ypNWTEKtZa";
            //
            // btn_SelectMotor
            //
            this.btn_SelectMotor.Name = "btn_SelectMotor";
            this.btn_SelectMotor.AutoSize = true;
            this.btn_SelectMotor.Text = "Select Motor";
            this.btn_SelectMotor.Click += new System.EventHandler(this.SelectMotor);
            //
            // btn_Upgrade
            //
            this.btn_Upgrade.Name = "btn_Upgrade";
            this.btn_Upgrade.AutoSize = true;
            this.btn_Upgrade.Text = "Upgrade";
            //
            // btnDrive_FirmwareUpgrade
            //
            this.btnDrive_FirmwareUpgrade.Name = "btnDrive_FirmwareUpgrade";
            this.btnDrive_FirmwareUpgrade.AutoSize = true;
            this.btnDrive_FirmwareUpgrade.Text = "Drive Firmware Upgrade";
            this.btnDrive_FirmwareUpgrade.Click += new System.EventHandler(this.btnDrive_FirmwareUpgrade_Click);
            //
            // nud_EGEAR1
            //
            this.nud_EGEAR1.Name = "nud_EGEAR1";
            this.nud_EGEAR1.DecimalPlaces = 2;
            this.nud_EGEAR1.Minimum = 1D;
            this.nud_EGEAR1.Maximum = 6000D;
            this.nud_EGEAR1.ValueChanged += new System.EventHandler(this.nud_EGEAR1_ValueChanged);
            //
            // chk_MotorTurnBack
            //
            this.chk_MotorTurnBack.Name = "chk_MotorTurnBack";
            this.chk_MotorTurnBack.AutoSize = true;
            this.chk_MotorTurnBack.Text = "Motor Turn Back";
            this.chk_MotorTurnBack.CheckedChanged += new System.EventHandler(this.ChangeChkOptionSmallRadioButton);
            //
            // chk_RuningInClosedLoop
            //
            this.chk_RuningInClosedLoop.Name = "chk_RuningInClosedLoop";
            this.chk_RuningInClosedLoop.AutoSize = true;
            this.chk_RuningInClosedLoop.Text = "Runing In Closed Loop";
            this.chk_RuningInClosedLoop.CheckedChanged += new System.EventHandler(this.chk_RuningInClosedLoop_CheckedChanged);
            //
            // nud_JerkFilter
            //
            this.nud_JerkFilter.Name = "nud_JerkFilter";
            this.nud_JerkFilter.ValueChanged += new System.EventHandler(this.nud_JerkFilter_ValueChanged);
            //
            // rb_JerkFilterNotUsed
            //
            this.rb_JerkFilterNotUsed.Name = "rb_JerkFilterNotUsed";
            this.rb_JerkFilterNotUsed.AutoSize = true;
            this.rb_JerkFilterNotUsed.Text = "Jerk Filter Not Used";
            this.rb_JerkFilterNotUsed.CheckedChanged += new System.EventHandler(this.rb_JerkFilterNotUsed_CheckedChanged);
            //
            // rb_JerkFilterUsed
            //
            this.rb_JerkFilterUsed.Name = "rb_JerkFilterUsed";
            this.rb_JerkFilterUsed.AutoSize = true;
            this.rb_JerkFilterUsed.Text = "Jerk Filter Used";
            //
            // chk_HiddenThisAxis
            //
            this.chk_HiddenThisAxis.Name = "chk_HiddenThisAxis";
            this.chk_HiddenThisAxis.AutoSize = true;
            this.chk_HiddenThisAxis.Text = "Hidden This Axis";
            this.chk_HiddenThisAxis.CheckedChanged += new System.EventHandler(this.chk_HiddenThisAxis_CheckedChanged);
            //
            // cmb_ECAxisSyncCount
            //
            this.cmb_ECAxisSyncCount.Name = "cmb_ECAxisSyncCount";
            this.cmb_ECAxisSyncCount.SelectedIndexChanged += new System.EventHandler(this.cmb_ECAxisSyncCount_SelectedIndexChanged);
            //
            // grp_AbsoluteEncoder
            //
            this.grp_AbsoluteEncoder.Controls.Add(this.flp_grp_AbsoluteEncoder);
            this.grp_AbsoluteEncoder.AutoSize = true;
            this.grp_AbsoluteEncoder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grp_AbsoluteEncoder.Name = "grp_AbsoluteEncoder";
            this.grp_AbsoluteEncoder.Text = "Absolute Encoder";
            //
            // flp_grp_AbsoluteEncoder
            //
            this.flp_grp_AbsoluteEncoder.AutoSize = true;
            this.flp_grp_AbsoluteEncoder.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flp_grp_AbsoluteEncoder.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_grp_AbsoluteEncoder.Location = new System.Drawing.Point(3, 16);
            this.flp_grp_AbsoluteEncoder.Controls.Add(this.btn_SetAbsoluteZero);
            this.flp_grp_AbsoluteEncoder.Controls.Add(this.btn_AbsoluteSearchHome);
            this.flp_grp_AbsoluteEncoder.Controls.Add(this.cmb_MOS5);
            this.flp_grp_AbsoluteEncoder.Controls.Add(this.cmb_HomeStopCondition);
            this.flp_grp_AbsoluteEncoder.Name = "flp_grp_AbsoluteEncoder";
            //
            // btn_SetAbsoluteZero
            //
            this.btn_SetAbsoluteZero.Name = "btn_SetAbsoluteZero";
            this.btn_SetAbsoluteZero.AutoSize = true;
            this.btn_SetAbsoluteZero.Text = "Set Absolute Zero";
            //
            // btn_AbsoluteSearchHome
            //
            this.btn_AbsoluteSearchHome.Name = "btn_AbsoluteSearchHome";
            this.btn_AbsoluteSearchHome.AutoSize = true;
            this.btn_AbsoluteSearchHome.Text = "Absolute Search Home";
            //
            // cmb_MOS5
            //
            this.cmb_MOS5.Name = "cmb_MOS5";
            //
            // cmb_HomeStopCondition
            //
            this.cmb_HomeStopCondition.Name = "cmb_HomeStopCondition";
            //
            // grp_EthernetSettings
            //
            this.grp_EthernetSettings.Name = "grp_EthernetSettings";
            this.grp_EthernetSettings.Text = "Ethernet Settings";
            //
            // grp_OM3Limit
            //
            this.grp_OM3Limit.Name = "grp_OM3Limit";
            this.grp_OM3Limit.Text = "OM3 Limit";
            //
            // grp_OM3Mode
            //
            this.grp_OM3Mode.Name = "grp_OM3Mode";
            this.grp_OM3Mode.Text = "OM3 Mode";
            //
            // pnl_RunningMode
            //
            this.pnl_RunningMode.Name = "pnl_RunningMode";
            //
            // grp_PositionErrorFault
            //
            this.grp_PositionErrorFault.Controls.Add(this.flp_grp_PositionErrorFault);
            this.grp_PositionErrorFault.AutoSize = true;
            this.grp_PositionErrorFault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grp_PositionErrorFault.Name = "grp_PositionErrorFault";
            this.grp_PositionErrorFault.Text = "Position Error Fault";
            //
            // flp_grp_PositionErrorFault
            //
            this.flp_grp_PositionErrorFault.AutoSize = true;
            this.flp_grp_PositionErrorFault.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flp_grp_PositionErrorFault.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_grp_PositionErrorFault.Location = new System.Drawing.Point(3, 16);
            this.flp_grp_PositionErrorFault.Controls.Add(this.jSVWGPnVJC);
            this.flp_grp_PositionErrorFault.Controls.Add(this.lbl_FaultLimitInfo);
            this.flp_grp_PositionErrorFault.Controls.Add(this.rb_PEFaultNotUsed);
            this.flp_grp_PositionErrorFault.Controls.Add(this.rb_PEFaultUsed);
            this.flp_grp_PositionErrorFault.Name = "flp_grp_PositionErrorFault";
            //
            // jSVWGPnVJC
            //
            this.jSVWGPnVJC.Name = "jSVWGPnVJC";
            this.jSVWGPnVJC.Minimum = 10D;
            this.jSVWGPnVJC.Maximum = 3200000D;
            this.jSVWGPnVJC.ValueChanged += new System.EventHandler(this.nud_PfValue_ValueChanged);
            //
            // lbl_FaultLimitInfo
            //
            this.lbl_FaultLimitInfo.Name = "lbl_FaultLimitInfo";
            this.lbl_FaultLimitInfo.AutoSize = true;
            this.lbl_FaultLimitInfo.Text = "";
            //
            // rb_PEFaultNotUsed
            //
            this.rb_PEFaultNotUsed.Name = "rb_PEFaultNotUsed";
            this.rb_PEFaultNotUsed.AutoSize = true;
            this.rb_PEFaultNotUsed.Text = "PE Fault Not Used";
            //
            // rb_PEFaultUsed
            //
            this.rb_PEFaultUsed.Name = "rb_PEFaultUsed";
            this.rb_PEFaultUsed.AutoSize = true;
            this.rb_PEFaultUsed.Text = "PE Fault Used";
            this.rb_PEFaultUsed.CheckedChanged += new System.EventHandler(this.rb_FaultLimit_CheckedChanged);
            //
            // nud_MaxAccel
            //
            this.nud_MaxAccel.Name = "nud_MaxAccel";
            this.nud_MaxAccel.ValueChanged += new System.EventHandler(this.nud_MaxAccel_ValueChanged);
            //
            // nud_MaxSpeed
            //
            this.nud_MaxSpeed.Name = "nud_MaxSpeed";
            this.nud_MaxSpeed.ValueChanged += new System.EventHandler(this.nud_MaxSpeed_ValueChanged);
            //
            // MYgpbGetCheckedInputOptions
            //
            this.MYgpbGetCheckedInputOptions.Controls.Add(this.flp_MYgpbGetCheckedInputOptions);
            this.MYgpbGetCheckedInputOptions.Name = "MYgpbGetCheckedInputOptions";
            this.MYgpbGetCheckedInputOptions.Text = "I/O Settings";
            //
            // flp_MYgpbGetCheckedInputOptions
            //
            this.flp_MYgpbGetCheckedInputOptions.AutoScroll = true;
            this.flp_MYgpbGetCheckedInputOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.lblCustom);
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.btnBrakeSettings);
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.btnInPositionSettings);
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.GOjWX3H0PR);
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.gb_WDScope1);
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.gb_WDScope2);
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.gboStaticPositionError);
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.grp_SSDC);
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.grpOutputOption89);
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.grbToReleaseBrake);
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.grpBrakeSetting);
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.gbBrakeEngAcc);
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.grpDTC);
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.grpDTC_1);
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.groupBox19);
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.groupBox_OutputSSPE);
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.IO4BrakeHintGroup);
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.IO4InPosHintGroup);
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.gBInPosType);
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.grbReleaseBrake);
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.gbBrakeSet);
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.gbPositionSet);
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.gbOut1);
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.groupBox282);
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.gbBrake);
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.NXs9GD4mvi);
            this.flp_MYgpbGetCheckedInputOptions.Controls.Add(this.aDO9zbFWpC);
            this.flp_MYgpbGetCheckedInputOptions.Name = "flp_MYgpbGetCheckedInputOptions";
            //
            // lblCustom
            //
            this.lblCustom.Name = "lblCustom";
            this.lblCustom.AutoSize = true;
            this.lblCustom.Text = "";
            //
            // btnBrakeSettings
            //
            this.btnBrakeSettings.Name = "btnBrakeSettings";
            this.btnBrakeSettings.AutoSize = true;
            this.btnBrakeSettings.Text = "Brake Settings";
            this.btnBrakeSettings.Click += new System.EventHandler(this.btnBrakeSettings_Click);
            //
            // btnInPositionSettings
            //
            this.btnInPositionSettings.Name = "btnInPositionSettings";
            this.btnInPositionSettings.AutoSize = true;
            this.btnInPositionSettings.Text = "In Position Settings";
            this.btnInPositionSettings.Click += new System.EventHandler(this.btnInPositionSettings_Click);
            //
            // gb_WDScope1
            //
            this.gb_WDScope1.Name = "gb_WDScope1";
            this.gb_WDScope1.Text = "WD Scope1";
            //
            // gb_WDScope2
            //
            this.gb_WDScope2.Name = "gb_WDScope2";
            this.gb_WDScope2.Text = "WD Scope2";
            //
            // gboStaticPositionError
            //
            this.gboStaticPositionError.Name = "gboStaticPositionError";
            this.gboStaticPositionError.Text = "Static Position Error";
            //
            // grp_SSDC
            //
            this.grp_SSDC.Name = "grp_SSDC";
            this.grp_SSDC.Text = "SSDC";
            //
            // grpOutputOption89
            //
            this.grpOutputOption89.Name = "grpOutputOption89";
            this.grpOutputOption89.Text = "Output Option89";
            //
            // grbToReleaseBrake
            //
            this.grbToReleaseBrake.Name = "grbToReleaseBrake";
            this.grbToReleaseBrake.Text = "To Release Brake";
            //
            // grpBrakeSetting
            //
            this.grpBrakeSetting.Name = "grpBrakeSetting";
            this.grpBrakeSetting.Text = "Brake Setting";
            //
            // gbBrakeEngAcc
            //
            this.gbBrakeEngAcc.Name = "gbBrakeEngAcc";
            this.gbBrakeEngAcc.Text = "Brake Eng Acc";
            //
            // grpDTC
            //
            this.grpDTC.Name = "grpDTC";
            this.grpDTC.Text = "DTC";
            //
            // grpDTC_1
            //
            this.grpDTC_1.Name = "grpDTC_1";
            this.grpDTC_1.Text = "DTC 1";
            //
            // groupBox19
            //
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Text = "Static Position Error";
            //
            // pnl_IOSettings_CommandSourceModeVisible
            //
            this.pnl_IOSettings_CommandSourceModeVisible.Name = "pnl_IOSettings_CommandSourceModeVisible";
            //
            // groupBox_OutputSSPE
            //
            this.groupBox_OutputSSPE.Name = "groupBox_OutputSSPE";
            this.groupBox_OutputSSPE.Text = "Output SSPE";
            //
            // IO4BrakeHintGroup
            //
            this.IO4BrakeHintGroup.Name = "IO4BrakeHintGroup";
            this.IO4BrakeHintGroup.Text = "IO4 Brake Hint Group";
            //
            // IO4InPosHintGroup
            //
            this.IO4InPosHintGroup.Name = "IO4InPosHintGroup";
            this.IO4InPosHintGroup.Text = "IO4 In Pos Hint Group";
            //
            // gBInPosType
            //
            this.gBInPosType.Name = "gBInPosType";
            this.gBInPosType.Text = "In Position Type";
            //
            // grbReleaseBrake
            //
            this.grbReleaseBrake.Name = "grbReleaseBrake";
            this.grbReleaseBrake.Text = "Release Brake";
            //
            // gbBrakeSet
            //
            this.gbBrakeSet.Name = "gbBrakeSet";
            this.gbBrakeSet.Text = "Brake Settings";
            //
            // gbPositionSet
            //
            this.gbPositionSet.Name = "gbPositionSet";
            this.gbPositionSet.Text = "In Position";
            //
            // gbOut1
            //
            this.gbOut1.Name = "gbOut1";
            this.gbOut1.Text = "In Position";
            //
            // groupBox282
            //
            this.groupBox282.Name = "groupBox282";
            this.groupBox282.Text = "In Position";
            //
            // gbBrake
            //
            this.gbBrake.Name = "gbBrake";
            this.gbBrake.Text = "Brake";
            //
            // NXs9GD4mvi
            //
            this.NXs9GD4mvi.Name = "NXs9GD4mvi";
            this.NXs9GD4mvi.Text = "Static Position Error";
            //
            // aDO9zbFWpC
            //
            this.aDO9zbFWpC.Name = "aDO9zbFWpC";
            this.aDO9zbFWpC.Text = "Brake Settings";
            //
            // GOjWX3H0PR
            //
            this.GOjWX3H0PR.Controls.Add(this.flp_GOjWX3H0PR);
            this.GOjWX3H0PR.AutoSize = true;
            this.GOjWX3H0PR.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.GOjWX3H0PR.Name = "GOjWX3H0PR";
            this.GOjWX3H0PR.Text = "I/O Settings";
            //
            // flp_GOjWX3H0PR
            //
            this.flp_GOjWX3H0PR.AutoSize = true;
            this.flp_GOjWX3H0PR.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flp_GOjWX3H0PR.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_GOjWX3H0PR.Location = new System.Drawing.Point(3, 16);
            this.flp_GOjWX3H0PR.Controls.Add(this.eY796WgfJk);
            this.flp_GOjWX3H0PR.Controls.Add(this.vnT9nHMEOt);
            this.flp_GOjWX3H0PR.Controls.Add(this.S6LpheLc8s);
            this.flp_GOjWX3H0PR.Controls.Add(this.vc_OutputSettings);
            this.flp_GOjWX3H0PR.Controls.Add(this.UqBp4w8jOr);
            this.flp_GOjWX3H0PR.Controls.Add(this.McwWzIJWOU);
            this.flp_GOjWX3H0PR.Controls.Add(this.Lwb94iBQiS);
            this.flp_GOjWX3H0PR.Controls.Add(this.gGkp61slNx);
            this.flp_GOjWX3H0PR.Controls.Add(this.jx99ePMqMR);
            this.flp_GOjWX3H0PR.Controls.Add(this.mmQ9TURfXN);
            this.flp_GOjWX3H0PR.Controls.Add(this.x2npPp1tHQ);
            this.flp_GOjWX3H0PR.Controls.Add(this.sX5PTOhBs8);
            this.flp_GOjWX3H0PR.Controls.Add(this.rZMhQ1203v);
            this.flp_GOjWX3H0PR.Controls.Add(this.WKthfm41Xm);
            this.flp_GOjWX3H0PR.Controls.Add(this.PCUP71Lj73);
            this.flp_GOjWX3H0PR.Controls.Add(this.zm8peiDXRH);
            this.flp_GOjWX3H0PR.Controls.Add(this.nnxpp41R6K);
            this.flp_GOjWX3H0PR.Controls.Add(this.Ax29IZ1hk6);
            this.flp_GOjWX3H0PR.Controls.Add(this.lIO9rNDayY);
            this.flp_GOjWX3H0PR.Controls.Add(this.bf1ho2bMgy);
            this.flp_GOjWX3H0PR.Controls.Add(this.HMdPqftgKf);
            this.flp_GOjWX3H0PR.Controls.Add(this.PU9Py5Ai00);
            this.flp_GOjWX3H0PR.Controls.Add(this.lgsPcESkQh);
            this.flp_GOjWX3H0PR.Controls.Add(this.UDCommand_InPositionSetting_SS);
            this.flp_GOjWX3H0PR.Controls.Add(this.cmb_CANLCompensationParam);
            this.flp_GOjWX3H0PR.Controls.Add(this.cmb_IPR_InPosition);
            this.flp_GOjWX3H0PR.Controls.Add(this.cmb_PL_SCL_InPosition);
            this.flp_GOjWX3H0PR.Controls.Add(this.cmb_VM_InPosition);
            this.flp_GOjWX3H0PR.Controls.Add(this.ctqInPositionSetting_CM);
            this.flp_GOjWX3H0PR.Controls.Add(this.jogButtonSetting_SS);
            this.flp_GOjWX3H0PR.Controls.Add(this.pLSCommand_InPositionSetting_SS);
            this.flp_GOjWX3H0PR.Controls.Add(this.pLS_PD_CCCommand_InPositionSetting_SS);
            this.flp_GOjWX3H0PR.Controls.Add(this.ptMode_InPositionSetting_CM);
            this.flp_GOjWX3H0PR.Controls.Add(this.ptMode_InPositionSetting_SS);
            this.flp_GOjWX3H0PR.Controls.Add(this.sAnalog_InPositionSetting_SS);
            this.flp_GOjWX3H0PR.Controls.Add(this.scOutput_InPositionSetting_CM);
            this.flp_GOjWX3H0PR.Controls.Add(this.scOutput_InPositionSetting_SS);
            this.flp_GOjWX3H0PR.Controls.Add(this.ssInrngMode_InPositionSetting_SS);
            this.flp_GOjWX3H0PR.Controls.Add(this.u8InputMultiple_InPositionSetting_SS);
            this.flp_GOjWX3H0PR.Controls.Add(this.uDSingleCmd_InPositionSetting_SS);
            this.flp_GOjWX3H0PR.Controls.Add(this.BvlPnLMNaF);
            this.flp_GOjWX3H0PR.Controls.Add(this.iO22UC);
            this.flp_GOjWX3H0PR.Controls.Add(this.PuiplWf7qj);
            this.flp_GOjWX3H0PR.Controls.Add(this.iO21UC);
            this.flp_GOjWX3H0PR.Controls.Add(this.OsAp5NK76l);
            this.flp_GOjWX3H0PR.Controls.Add(this.iO24UC);
            this.flp_GOjWX3H0PR.Controls.Add(this.jwEpV6jmu5);
            this.flp_GOjWX3H0PR.Controls.Add(this.iO28UC);
            this.flp_GOjWX3H0PR.Controls.Add(this.xmnP6THOxD);
            this.flp_GOjWX3H0PR.Controls.Add(this.iO29UC);
            this.flp_GOjWX3H0PR.Controls.Add(this.Ucc_gbAnalogOutputMotionStateOut1);
            this.flp_GOjWX3H0PR.Controls.Add(this.gpAppInputSettings);
            this.flp_GOjWX3H0PR.Controls.Add(this.gpMOutputSettings);
            this.flp_GOjWX3H0PR.Name = "flp_GOjWX3H0PR";
            //
            // Ucc_gbAnalogOutputMotionStateOut1
            //
            this.Ucc_gbAnalogOutputMotionStateOut1.Name = "Ucc_gbAnalogOutputMotionStateOut1";
            this.Ucc_gbAnalogOutputMotionStateOut1.Text = "Analog Output Motion State Out1";
            //
            // gpAppInputSettings
            //
            this.gpAppInputSettings.Name = "gpAppInputSettings";
            this.gpAppInputSettings.Text = "App Input Settings";
            //
            // gpMOutputSettings
            //
            this.gpMOutputSettings.Name = "gpMOutputSettings";
            this.gpMOutputSettings.Text = "M Output Settings";
            //
            // eY796WgfJk
            //
            this.eY796WgfJk.Name = "Series8X4Y";
            this.eY796WgfJk.Size = new System.Drawing.Size(760, 420);
            this.eY796WgfJk.Visible = false;
            this.eY796WgfJk.OutputOption1ValueChanged += new System.EventHandler(this.OnOutputOption1Changed);
            this.eY796WgfJk.OutputOption2ValueChanged += new System.EventHandler(this.OnOutputOption2Changed);
            this.eY796WgfJk.OutputOption3ValueChanged += new System.EventHandler(this.SetOutput1Title);
            this.eY796WgfJk.OutputOption3ValueChanged += new System.EventHandler(this.iOSettings8X4Y3_OnIOSettingsChanged);
            this.eY796WgfJk.OutputOption4ValueChanged += new System.EventHandler(this.SetOutput2Title);
            this.eY796WgfJk.OutputOption4ValueChanged += new System.EventHandler(this.iOSettings8X4Y4_OnIOSettingsChanged);
            this.eY796WgfJk.BrakeDelay3ValueChanged += new System.EventHandler(this.SetBrakeDelay);
            this.eY796WgfJk.BrakeEngage3ValueChanged += new System.EventHandler(this.SetBrakeEngate);
            this.eY796WgfJk.InPositionCountsValueChanged += new System.EventHandler(this.SetPositionBand);
            this.eY796WgfJk.MotionCountsValueChanged += new System.EventHandler(this.SMTuningPage8X4Y1_IMotionCounts1TextChanged);
            this.eY796WgfJk.TachOutOptionValueChanged += new System.EventHandler(this.SMTuningPage8X4Y1_ITachOut1TextChanged);
            this.eY796WgfJk.InputOption3ValueChanged += new System.EventHandler(this.ioSettings8X4Y_Input3_Input4_ValueChanged);
            this.eY796WgfJk.InputOption3ValueChanged += new System.EventHandler(this.cmb_InputOption3_SelectedIndexChanged);
            this.eY796WgfJk.InputOption3ValueChanged += new System.EventHandler(this.inputOption3_SelectedIndexChanged);
            this.eY796WgfJk.InputOption3ValueChanged += new System.EventHandler(this.Events_settingBase_cmb_InputOptionChanged_3and4);
            this.eY796WgfJk.InputOption4ValueChanged += new System.EventHandler(this.ioSettings8X4Y_Input3_Input4_ValueChanged);
            this.eY796WgfJk.InputOption4ValueChanged += new System.EventHandler(this.cmb_InputOption3_SelectedIndexChanged);
            this.eY796WgfJk.InputOption4ValueChanged += new System.EventHandler(this.inputOption4_SelectedIndexChanged);
            this.eY796WgfJk.InputOption4ValueChanged += new System.EventHandler(this.Events_settingBase_cmb_InputOptionChanged_3and4);
            this.eY796WgfJk.InputOption5ValueChanged += new System.EventHandler(this.ioSettings8X4Y_Input5_ValueChanged);
            this.eY796WgfJk.InputOption5ValueChanged += new System.EventHandler(this.cmb_InputOption5_SelectedIndexChanged);
            this.eY796WgfJk.InputOption6ValueChanged += new System.EventHandler(this.ioSettings8X4Y_Input6_ValueChanged);
            this.eY796WgfJk.InputOption6ValueChanged += new System.EventHandler(this.cmb_InputOption6_SelectedIndexChanged);
            this.eY796WgfJk.InputOption7ValueChanged += new System.EventHandler(this.ioSettings8X4Y_Input7_ValueChanged);
            this.eY796WgfJk.InputOption7ValueChanged += new System.EventHandler(this.cmb_InputOption7_SelectedIndexChanged);
            this.eY796WgfJk.SetBtnClick += new System.EventHandler<ELLATRO.WinControl.IndexEventArgs>(this.ioSettings_ButtonClick);
            this.eY796WgfJk.InPositionCounts1ValueChanged += new System.EventHandler(this.ioSettings8X4YAdd5_STATIC_INPOSITION_COUNT);
            this.eY796WgfJk.InPositionCounts2ValueChanged += new System.EventHandler(this.ioSettings8X4YAdd5_STATIC_INPOSITION_COUNT);
            this.eY796WgfJk.InPositionCounts3ValueChanged += new System.EventHandler(this.ioSettings8X4YAdd5_STATIC_INPOSITION_COUNT);
            this.eY796WgfJk.MotionCounts1ValueChanged += new System.EventHandler(this.ioSettings8X4YAdd5_DYNAMIC_INPOSITION_COUNT);
            this.eY796WgfJk.MotionCounts2ValueChanged += new System.EventHandler(this.ioSettings8X4YAdd5_DYNAMIC_INPOSITION_COUNT);
            this.eY796WgfJk.MotionCounts3ValueChanged += new System.EventHandler(this.ioSettings8X4YAdd5_DYNAMIC_INPOSITION_COUNT);
            this.eY796WgfJk.TachOutOption3ValueChanged += new System.EventHandler(this.ioSettings8X4YAdd5_MOTION_OUTPUT3);
            this.eY796WgfJk.BrakeDelay2ValueChanged += new System.EventHandler(this.tbxOutput2OnyDelayTime_Leave);
            this.eY796WgfJk.BrakeEngage2ValueChanged += new System.EventHandler(this.tbxOutput2OffyDelayTime_Leave);
            this.eY796WgfJk.InputOption8ValueChanged += new System.EventHandler(this.cmb_InputOption8_SelectedIndexChanged);
            this.eY796WgfJk.ChangeSpeed5ValueChanged += new System.EventHandler(this.txt_ChangeSpeed5_TextChanged);
            this.eY796WgfJk.InputOption2ValueChanged += new System.EventHandler(this.Events_settingBase_cmb_InputOptionChanged);
            this.eY796WgfJk.InputOption1ValueChanged += new System.EventHandler(this.InputOption1Changed);
            //
            // vnT9nHMEOt
            //
            this.vnT9nHMEOt.Name = "Series8X4Y_SSDC";
            this.vnT9nHMEOt.Size = new System.Drawing.Size(760, 420);
            this.vnT9nHMEOt.Visible = false;
            this.vnT9nHMEOt.InputOption1ValueChanged += new System.EventHandler(this.SMTuningPage8X4Y1_IInputOption1TextChanged);
            this.vnT9nHMEOt.InputOption2ValueChanged += new System.EventHandler(this.SMTuningPage8X4Y1_IInputOption2TextChanged);
            this.vnT9nHMEOt.InputOption5ValueChanged += new System.EventHandler(this.InputOption5ValueChanged);
            this.vnT9nHMEOt.InputOption6ValueChanged += new System.EventHandler(this.InputOption6ValueChanged);
            this.vnT9nHMEOt.InputOption7ValueChanged += new System.EventHandler(this.InputOption7ValueChanged);
            this.vnT9nHMEOt.InputOption8ValueChanged += new System.EventHandler(this.InputOption8ValueChanged);
            this.vnT9nHMEOt.ChangeSpeed5ValueChanged += new System.EventHandler(this.ChangeSpeed5ValueChanged);
            this.vnT9nHMEOt.OutputOption1ValueChanged += new System.EventHandler(this.OutputOption1ValueChanged);
            this.vnT9nHMEOt.OutputOption2ValueChanged += new System.EventHandler(this.uc_OutputOption_OutputOption1New);
            this.vnT9nHMEOt.OutputOption3ValueChanged += new System.EventHandler(this.uc_OutputOption_OutputOption2New);
            this.vnT9nHMEOt.OutputOption4ValueChanged += new System.EventHandler(this.uc_OutputOption_OutputOption3New);
            this.vnT9nHMEOt.BrakeDelay2ValueChanged += new System.EventHandler(this.uc_OutputOption_BrakeDelayNew);
            this.vnT9nHMEOt.BrakeEngage2ValueChanged += new System.EventHandler(this.uc_OutputOption_BrakeEngageNew);
            this.vnT9nHMEOt.InPositionCountsValueChanged += new System.EventHandler(this.uc_OutputOption_InPositionCountsNew);
            this.vnT9nHMEOt.MotionCountsValueChanged += new System.EventHandler(this.uc_OutputOption_MotionCountsNew);
            this.vnT9nHMEOt.SetBtnClick += new System.EventHandler<ELLATRO.WinControl.IndexEventArgs>(this.ioSettings_ButtonClick);
            //
            // S6LpheLc8s
            //
            this.S6LpheLc8s.Name = "Series4X3Y_SSDC";
            this.S6LpheLc8s.Size = new System.Drawing.Size(760, 420);
            this.S6LpheLc8s.Visible = false;
            this.S6LpheLc8s.OutputOption1ValueChanged += new System.EventHandler(this.IOSettings4X3Y_IOutputOption1_Changed);
            this.S6LpheLc8s.OutputOption2ValueChanged += new System.EventHandler(this.IOSettings4X3Y_IOutputOption2_Changed);
            this.S6LpheLc8s.OutputOption3ValueChanged += new System.EventHandler(this.IOSettings4X3Y_IOutputOption3_Changed);
            this.S6LpheLc8s.ChangeSpeed3ValueChanged += new System.EventHandler(this.IOSettings4X3Y_IChangeSpeed3_Changed);
            this.S6LpheLc8s.BrakeDelay2ValueChanged += new System.EventHandler(this.IOSettings4X3Y_IBrakeDelay2_Changed);
            this.S6LpheLc8s.BrakeEngage2ValueChanged += new System.EventHandler(this.IOSettings4X3Y_IBrakeEngage2_Changed);
            this.S6LpheLc8s.InPositionCountsValueChanged += new System.EventHandler(this.IOSettings4X3Y_IInPositionCounts1_Changed);
            this.S6LpheLc8s.MotionCountsValueChanged += new System.EventHandler(this.IOSettings4X3Y_IMotionCounts1_Changed);
            this.S6LpheLc8s.TachOutOptionValueChanged += new System.EventHandler(this.IOSettings4X3Y_ITachOut1_Changed);
            this.S6LpheLc8s.InputOption1ValueChanged += new System.EventHandler(this.IOSettings4X3Y_InputOption_1_UpdateStatusAndDataSyncColor);
            this.S6LpheLc8s.InputOption2ValueChanged += new System.EventHandler(this.IOSettings4X3Y_InputOption_2_UpdateStatusAndDataSyncColor);
            this.S6LpheLc8s.InputOption3ValueChanged += new System.EventHandler(this.IOSettings4X3Y_InputOption_3_UpdateStatusAndDataSyncColor);
            this.S6LpheLc8s.InputOption4ValueChanged += new System.EventHandler(this.IOSettings4X3Y_InputOption_4_UpdateStatusAndDataSyncColor);
            this.S6LpheLc8s.SetBtnClick += new System.EventHandler<ELLATRO.WinControl.IndexEventArgs>(this.ioSettings_ButtonClick);
            //
            // vc_OutputSettings
            //
            this.vc_OutputSettings.Name = "vc_OutputSettings";
            this.vc_OutputSettings.Size = new System.Drawing.Size(760, 420);
            this.vc_OutputSettings.Visible = false;
            this.vc_OutputSettings.TachOutOptionValueChanged += new System.EventHandler(this.TachOut_UpdateDataSyncColor);
            //
            // UqBp4w8jOr
            //
            this.UqBp4w8jOr.Name = "Series8x4Y_TSMX_BasicIO";
            this.UqBp4w8jOr.Size = new System.Drawing.Size(760, 420);
            this.UqBp4w8jOr.Visible = false;
            this.UqBp4w8jOr.InputOption1ValueChanged += new System.EventHandler(this.IOSettings8X4Y_InputOption1Changed);
            this.UqBp4w8jOr.InputOption2ValueChanged += new System.EventHandler(this.IOSettings8X4Y_InputOption2Changed);
            this.UqBp4w8jOr.InputOption7ValueChanged += new System.EventHandler(this.IOSettings8X4Y_InputOption7Changed);
            this.UqBp4w8jOr.InputOption8ValueChanged += new System.EventHandler(this.IOSettings8X4Y_InputOption8Changed);
            this.UqBp4w8jOr.OutputOption1ValueChanged += new System.EventHandler(this.IOutputOption1BackColor_SelectedIndexChanged);
            this.UqBp4w8jOr.OutputOption2ValueChanged += new System.EventHandler(this.IOutputOption2BackColor_SelectedIndexChanged);
            this.UqBp4w8jOr.OutputOption3ValueChanged += new System.EventHandler(this.IOutputOption3BackColor_SelectedIndexChanged);
            this.UqBp4w8jOr.OutputOption4ValueChanged += new System.EventHandler(this.IOutputOption4BackColor_SelectedIndexChanged);
            this.UqBp4w8jOr.SetBtnClick += new System.EventHandler<ELLATRO.WinControl.IndexEventArgs>(this.ioSettings_ButtonClick);
            this.UqBp4w8jOr.BrakeDelay2ValueChanged += new System.EventHandler(this.tbxOutput2OnyDelayTime_TSMX_Leave);
            this.UqBp4w8jOr.BrakeEngage2ValueChanged += new System.EventHandler(this.tbxOutput2OffyDelayTime_TSMX_Leave);
            this.UqBp4w8jOr.BrakeDelay3ValueChanged += new System.EventHandler(this.tbxOutput3OnyDelayTime_TSMX_Leave);
            this.UqBp4w8jOr.BrakeEngage3ValueChanged += new System.EventHandler(this.tbxOutput3OffyDelayTime_TSMX_Leave);
            this.UqBp4w8jOr.InputOption3ValueChanged += new System.EventHandler(this.DataSynColorHelper_InputOption3_CurrentItemSelectChanged);
            this.UqBp4w8jOr.InputOption4ValueChanged += new System.EventHandler(this.DataSynColorHelper_InputOption4_CurrentItemSelectChanged);
            this.UqBp4w8jOr.InputOption5ValueChanged += new System.EventHandler(this.DataSynColorHelper_InputOption5_CurrentItemSelectChanged);
            this.UqBp4w8jOr.InputOption6ValueChanged += new System.EventHandler(this.DataSynColorHelper_InputOption6_CurrentItemSelectChanged);
            this.UqBp4w8jOr.ChangeSpeed3ValueChanged += new System.EventHandler(this.DataSynColorHelper_ChangeSpeed3_CurrentItemSelectChanged);
            //
            // McwWzIJWOU
            //
            this.McwWzIJWOU.Name = "Series8X4Y_Integrated";
            this.McwWzIJWOU.Size = new System.Drawing.Size(760, 420);
            this.McwWzIJWOU.Visible = false;
            this.McwWzIJWOU.OutputOption1ValueChanged += new System.EventHandler(this.OutputOption1Changed);
            this.McwWzIJWOU.OutputOption1ValueChanged += new System.EventHandler(this.XLButton_OUT1_CasueEventNotify);
            this.McwWzIJWOU.OutputOption2ValueChanged += new System.EventHandler(this.OutputOption2Changed);
            this.McwWzIJWOU.OutputOption2ValueChanged += new System.EventHandler(this.XLButton_OUT2_CasueEventNotify);
            this.McwWzIJWOU.BrakeDelay2ValueChanged += new System.EventHandler(this.BrakeDelay2ValueChanged);
            this.McwWzIJWOU.BrakeDelay2ValueChanged += new System.EventHandler(this.BrakeDelay2_ValueChanged);
            this.McwWzIJWOU.BrakeEngage2ValueChanged += new System.EventHandler(this.BrakeEngage2ValueChanged);
            this.McwWzIJWOU.BrakeEngage2ValueChanged += new System.EventHandler(this.BrakeEngage2_ValueChanged);
            this.McwWzIJWOU.InPositionCountsValueChanged += new System.EventHandler(this.InPositionCountsChanged);
            this.McwWzIJWOU.InPositionCountsValueChanged += new System.EventHandler(this.InPositionCounts1_ValueChanged);
            this.McwWzIJWOU.InPositionCountsValueChanged += new System.EventHandler(this.OnInPositionCountValueFromDriveReceived);
            this.McwWzIJWOU.MotionCountsValueChanged += new System.EventHandler(this.MotionCountsChanged);
            this.McwWzIJWOU.MotionCountsValueChanged += new System.EventHandler(this.MotionCounts1_ValueChanged);
            this.McwWzIJWOU.TachOutOptionValueChanged += new System.EventHandler(this.TachOutOptionValueChanged);
            this.McwWzIJWOU.TachOutOptionValueChanged += new System.EventHandler(this.TachOutOption1_ValueChanged);
            this.McwWzIJWOU.InputOption2ValueChanged += new System.EventHandler(this.InputOption2_ValueChanged);
            this.McwWzIJWOU.SetBtnClick += new System.EventHandler<ELLATRO.WinControl.IndexEventArgs>(this.ioSettings_ButtonClick);
            this.McwWzIJWOU.InputOption1ValueChanged += new System.EventHandler(this.InputOption1_8X4Y_Changed);
            this.McwWzIJWOU.InputOption7ValueChanged += new System.EventHandler(this.XLButton_IN8_CasueEventNotify);
            this.McwWzIJWOU.InputOption7ValueChanged += new System.EventHandler(this.InputOption78_ValueChanged);
            this.McwWzIJWOU.InputOption8ValueChanged += new System.EventHandler(this.XLButton_IN8_CasueEventNotify);
            this.McwWzIJWOU.InputOption8ValueChanged += new System.EventHandler(this.InputOption78_ValueChanged);
            this.McwWzIJWOU.ChangeSpeed5ValueChanged += new System.EventHandler(this.NumericUpDown_ChangeSpeed5_CasueEventNotify);
            this.McwWzIJWOU.OutputOption3ValueChanged += new System.EventHandler(this.XLButton_OUT3_CasueEventNotify);
            this.McwWzIJWOU.InputOption3ValueChanged += new System.EventHandler(this.InputOption3_ValueChanged);
            this.McwWzIJWOU.InputOption4ValueChanged += new System.EventHandler(this.InputOption4_ValueChanged);
            this.McwWzIJWOU.InputOption5ValueChanged += new System.EventHandler(this.InputOption5_ValueChanged);
            this.McwWzIJWOU.InputOption6ValueChanged += new System.EventHandler(this.InputOption6_ValueChanged);
            this.McwWzIJWOU.OutputOption4ValueChanged += new System.EventHandler(this.OnOutputOption4ValueFromDriveReceived);
            this.McwWzIJWOU.BrakeDelay3ValueChanged += new System.EventHandler(this.OnBrakeDelay3ValueFromDriveReceived);
            this.McwWzIJWOU.BrakeEngage3ValueChanged += new System.EventHandler(this.OnBrakeEngage3ValueFromDriveReceived);
            this.McwWzIJWOU.MotionCounts2ValueChanged += new System.EventHandler(this.OnMotionCountsValueFromDriveReceived);
            this.McwWzIJWOU.TachOutOption4ValueChanged += new System.EventHandler(this.OnTachOutputValueFromDriveReceived);
            //
            // Lwb94iBQiS
            //
            this.Lwb94iBQiS.Name = "Series4XIN2Y";
            this.Lwb94iBQiS.Size = new System.Drawing.Size(760, 420);
            this.Lwb94iBQiS.Visible = false;
            this.Lwb94iBQiS.SetBtnClick += new System.EventHandler<ELLATRO.WinControl.IndexEventArgs>(this.ioSettings_ButtonClick);
            this.Lwb94iBQiS.InputOption1ValueChanged += new System.EventHandler(this.uc_InputStatusForRoundIndex_DataRefreshed);
            this.Lwb94iBQiS.InputOption1ValueChanged += new System.EventHandler(this.ucIOSettings_InputOption1Changed);
            this.Lwb94iBQiS.InputOption2ValueChanged += new System.EventHandler(this.uc_InputStatusForRoundIndex_DataRefreshed);
            this.Lwb94iBQiS.InputOption2ValueChanged += new System.EventHandler(this.ucIOSettings_InputOption1Changed);
            this.Lwb94iBQiS.InputOption3ValueChanged += new System.EventHandler(this.ucIOSettings_InputOption3Changed);
            this.Lwb94iBQiS.InputOption4ValueChanged += new System.EventHandler(this.cmbInput4_SelectedIndexChanged);
            this.Lwb94iBQiS.ChangeSpeed4ValueChanged += new System.EventHandler(this.tbChangeSpeed4_Validated);
            this.Lwb94iBQiS.OutputOption1ValueChanged += new System.EventHandler(this.cmbOutput1_SelectedIndexChanged);
            this.Lwb94iBQiS.OutputOption2ValueChanged += new System.EventHandler(this.cmbOutput2_SelectedIndexChanged);
            this.Lwb94iBQiS.BrakeDelay2ValueChanged += new System.EventHandler(this.nudBrakeDelay2_Validated);
            this.Lwb94iBQiS.BrakeEngage2ValueChanged += new System.EventHandler(this.nudBrakeEngage2_Validated);
            this.Lwb94iBQiS.InPositionCounts2ValueChanged += new System.EventHandler(this.nudInPositionCounts2_Validated);
            this.Lwb94iBQiS.MotionCounts2ValueChanged += new System.EventHandler(this.nudMotionCounts2_Validated);
            this.Lwb94iBQiS.TachOutOption2ValueChanged += new System.EventHandler(this.cmbTachOut2_SelectedIndexChanged);
            //
            // gGkp61slNx
            //
            this.gGkp61slNx.Name = "Series5X3Y_ForNewTXM34X";
            this.gGkp61slNx.Size = new System.Drawing.Size(760, 420);
            this.gGkp61slNx.Visible = false;
            this.gGkp61slNx.SetBtnClick += new System.EventHandler<ELLATRO.WinControl.IndexEventArgs>(this.ioSettings_ButtonClick);
            this.gGkp61slNx.InputOption1ValueChanged += new System.EventHandler(this.ioSettings8X4YAdd5_Input1);
            this.gGkp61slNx.InputOption2ValueChanged += new System.EventHandler(this.ioSettings8X4YAdd5_Input2);
            this.gGkp61slNx.InputOption3ValueChanged += new System.EventHandler(this.Input_InputSetting_SelectedIndexChanged);
            this.gGkp61slNx.OutputOption1ValueChanged += new System.EventHandler(this.Output_OutputSetting_SelectedIndexChanged);
            this.gGkp61slNx.OutputOption2ValueChanged += new System.EventHandler(this.Output2_OutputSetting_SelectedIndexChanged);
            this.gGkp61slNx.OutputOption3ValueChanged += new System.EventHandler(this.OutputOption3_NewTXM34_Changed);
            this.gGkp61slNx.InputOption7ValueChanged += new System.EventHandler(this.InputOption7_NewTXM34_Changed);
            this.gGkp61slNx.InputOption8ValueChanged += new System.EventHandler(this.InputOption8_NewTXM34_Changed);
            this.gGkp61slNx.ChangeSpeed3ValueChanged += new System.EventHandler(this.ChangeSpeed3_Changed);
            this.gGkp61slNx.BrakeDelay3ValueChanged += new System.EventHandler(this.BrakeDelay3_Changed);
            this.gGkp61slNx.BrakeEngage3ValueChanged += new System.EventHandler(this.BrakeEngage3_Changed);
            this.gGkp61slNx.InPositionCounts1ValueChanged += new System.EventHandler(this.InPositionCounts_NewTXM34_Changed);
            this.gGkp61slNx.InPositionCounts2ValueChanged += new System.EventHandler(this.InPositionCounts_NewTXM34_Changed);
            this.gGkp61slNx.InPositionCounts3ValueChanged += new System.EventHandler(this.InPositionCounts_NewTXM34_Changed);
            this.gGkp61slNx.MotionCounts1ValueChanged += new System.EventHandler(this.MotionCounts_NewTXM34_Changed);
            this.gGkp61slNx.MotionCounts2ValueChanged += new System.EventHandler(this.MotionCounts_NewTXM34_Changed);
            this.gGkp61slNx.MotionCounts3ValueChanged += new System.EventHandler(this.MotionCounts_NewTXM34_Changed);
            this.gGkp61slNx.TachOutOption3ValueChanged += new System.EventHandler(this.TachOutOption3_Changed);
            //
            // jx99ePMqMR
            //
            this.jx99ePMqMR.Name = "Series4XIN3Y";
            this.jx99ePMqMR.Size = new System.Drawing.Size(760, 420);
            this.jx99ePMqMR.Visible = false;
            this.jx99ePMqMR.SetBtnClick += new System.EventHandler<ELLATRO.WinControl.IndexEventArgs>(this.ioSettings_ButtonClick);
            this.jx99ePMqMR.InputOption1ValueChanged += new System.EventHandler(this.InputOutputControlHelper_IOSettings4X3YClicked);
            this.jx99ePMqMR.InputOption1ValueChanged += new System.EventHandler(this.IOSettings4X3Y_InputOption12Changed);
            this.jx99ePMqMR.InputOption2ValueChanged += new System.EventHandler(this.InputOutputControlHelper_IOSettings4X3YClicked);
            this.jx99ePMqMR.InputOption2ValueChanged += new System.EventHandler(this.IOSettings4X3Y_InputOption12Changed);
            this.jx99ePMqMR.InputOption3ValueChanged += new System.EventHandler(this.IOSettings4X3Y_InputOption3Changed);
            this.jx99ePMqMR.InputOption4ValueChanged += new System.EventHandler(this.IOSettings41_RefreshMessageWhenAllDataRefreshedEvent);
            this.jx99ePMqMR.ChangeSpeed4ValueChanged += new System.EventHandler(this.IOSettings41_RefreshMessageWhenAllDataRefreshedEvent1);
            this.jx99ePMqMR.OutputOption1ValueChanged += new System.EventHandler(this.IOSettings41_RefreshMessageWhenAllDataRefreshedEvent2);
            this.jx99ePMqMR.OutputOption1ValueChanged += new System.EventHandler(this.uctrlIOSettings4X3Y_OutputOption1SelectedIndexChanged);
            this.jx99ePMqMR.OutputOption2ValueChanged += new System.EventHandler(this.OutputOption2SelectedIndexChanged);
            this.jx99ePMqMR.OutputOption3ValueChanged += new System.EventHandler(this.ucIOSettings1_IOutputOption3ValueChanged);
            this.jx99ePMqMR.OutputOption3ValueChanged += new System.EventHandler(this.uctrlIOSettings4X3Y_OutputOption3SelectedIndexChanged);
            this.jx99ePMqMR.BrakeDelay3ValueChanged += new System.EventHandler(this.ucIOSettings1_IBrakeDelay3ValueChanged);
            this.jx99ePMqMR.BrakeEngage3ValueChanged += new System.EventHandler(this.ucIOSettings1_IBrakeEngage3ValueChanged);
            this.jx99ePMqMR.InPositionCounts1ValueChanged += new System.EventHandler(this.ucIOSettings1_ValueChanged1);
            this.jx99ePMqMR.InPositionCounts2ValueChanged += new System.EventHandler(this.ucIOSettings1_ValueChanged1);
            this.jx99ePMqMR.InPositionCounts3ValueChanged += new System.EventHandler(this.ucIOSettings1_ValueChanged1);
            this.jx99ePMqMR.MotionCounts1ValueChanged += new System.EventHandler(this.ucIOSettings1_ValueChanged2);
            this.jx99ePMqMR.MotionCounts2ValueChanged += new System.EventHandler(this.ucIOSettings1_ValueChanged2);
            this.jx99ePMqMR.MotionCounts3ValueChanged += new System.EventHandler(this.ucIOSettings1_ValueChanged2);
            this.jx99ePMqMR.TachOutOption2ValueChanged += new System.EventHandler(this.InputOption1_SelectedIndexChanged);
            //
            // mmQ9TURfXN
            //
            this.mmQ9TURfXN.Name = "Series3XIN1Y";
            this.mmQ9TURfXN.Size = new System.Drawing.Size(760, 420);
            this.mmQ9TURfXN.Visible = false;
            this.mmQ9TURfXN.SetBtnClick += new System.EventHandler<ELLATRO.WinControl.IndexEventArgs>(this.ioSettings_ButtonClick);
            this.mmQ9TURfXN.InputOption1ValueChanged += new System.EventHandler(this.IOSettings3X1YOnInputOptionSelectedIndexChanged);
            this.mmQ9TURfXN.InputOption1ValueChanged += new System.EventHandler(this.uc_IOSetting_ValueChanged);
            this.mmQ9TURfXN.InputOption2ValueChanged += new System.EventHandler(this.IOSettings3X1YOnInputOptionSelectedIndexChanged);
            this.mmQ9TURfXN.InputOption2ValueChanged += new System.EventHandler(this.uc_IOSetting_ValueChanged);
            this.mmQ9TURfXN.InputOption3ValueChanged += new System.EventHandler(this.Ctl_mockIOSettings3X1Y_InputOption3ValueChanged);
            this.mmQ9TURfXN.ChangeSpeed3ValueChanged += new System.EventHandler(this.Ctl_mockIOSettings3X1Y_ChangeSpeed3ValueChanged);
            this.mmQ9TURfXN.BrakeEngage1ValueChanged += new System.EventHandler(this.uc_InputStatus_DataRefreshed);
            this.mmQ9TURfXN.InPositionCounts1ValueChanged += new System.EventHandler(this.uc_InputStatus_DataRefreshed1);
            this.mmQ9TURfXN.MotionCounts1ValueChanged += new System.EventHandler(this.uC_InputStatusForEventMonitor_DataRefreshed2);
            this.mmQ9TURfXN.OutputOption1ValueChanged += new System.EventHandler(this.SetInputOutputControlStatus);
            this.mmQ9TURfXN.BrakeDelay1ValueChanged += new System.EventHandler(this.SetInputOutputReleaseBrakeDelayControlStatus);
            this.mmQ9TURfXN.TachOutOption1ValueChanged += new System.EventHandler(this.SetInputOutputTachOutControlStatus);
            //
            // x2npPp1tHQ
            //
            this.x2npPp1tHQ.Name = "Series3XIN1Y_ESM08";
            this.x2npPp1tHQ.Size = new System.Drawing.Size(760, 420);
            this.x2npPp1tHQ.Visible = false;
            this.x2npPp1tHQ.InputOption1ValueChanged += new System.EventHandler(this.SetInput1Description);
            this.x2npPp1tHQ.InputOption2ValueChanged += new System.EventHandler(this.SetInput2Description);
            this.x2npPp1tHQ.InputOption3ValueChanged += new System.EventHandler(this.SetInput3Description);
            this.x2npPp1tHQ.SetBtnClick += new System.EventHandler<ELLATRO.WinControl.IndexEventArgs>(this.ioSettings_ButtonClick);
            this.x2npPp1tHQ.OutputOption1ValueChanged += new System.EventHandler(this.ucc_IOSettings1X1Y1_OutputOption1SelectedChanged);
            this.x2npPp1tHQ.ChangeSpeed3ValueChanged += new System.EventHandler(this.dnsQALimitTime_ValueChanged1);
            this.x2npPp1tHQ.BrakeDelay1ValueChanged += new System.EventHandler(this.dnsBrakeDelayTime_ValueChanged);
            this.x2npPp1tHQ.BrakeEngage1ValueChanged += new System.EventHandler(this.dnsEngageDelayTime_ValueChanged);
            this.x2npPp1tHQ.InPositionCounts1ValueChanged += new System.EventHandler(this.dnsInPositionRange_ValueChanged);
            this.x2npPp1tHQ.MotionCounts1ValueChanged += new System.EventHandler(this.dnsMotionRange_ValueChanged);
            this.x2npPp1tHQ.TachOutOption1ValueChanged += new System.EventHandler(this.uc_cbTachOutOption_OutputOption1_SelectedIndexChanged);
            //
            // sX5PTOhBs8
            //
            this.sX5PTOhBs8.Name = "Series3XIN2Y_ESM08_STD";
            this.sX5PTOhBs8.Size = new System.Drawing.Size(760, 420);
            this.sX5PTOhBs8.Visible = false;
            this.sX5PTOhBs8.InputOption3ValueChanged += new System.EventHandler(this.MainForm_InputOption3_Changed);
            this.sX5PTOhBs8.OutputOption1ValueChanged += new System.EventHandler(this.MainForm_OutputOption1_Changed);
            this.sX5PTOhBs8.OutputOption2ValueChanged += new System.EventHandler(this.MainForm_OutputOption2_Changed);
            this.sX5PTOhBs8.TachOutOptionValueChanged += new System.EventHandler(this.MainForm_TachOutOption_Changed);
            this.sX5PTOhBs8.ChangeSpeed3ValueChanged += new System.EventHandler(this.MainForm_ChangeSpeed3_Changed);
            this.sX5PTOhBs8.BrakeDelay2ValueChanged += new System.EventHandler(this.sIOsettings3X2YZ1_InPositionCounts1TextChanged);
            this.sX5PTOhBs8.BrakeEngage2ValueChanged += new System.EventHandler(this.sIOsettings3X2YZ1_InPositionCounts2TextChanged);
            this.sX5PTOhBs8.InPositionCountsValueChanged += new System.EventHandler(this.IIOsettings3X2YZ1_ValueChanged);
            this.sX5PTOhBs8.MotionCountsValueChanged += new System.EventHandler(this.IIOsettings3X2YZ1_ValueChanged1);
            this.sX5PTOhBs8.SetBtnClick += new System.EventHandler<ELLATRO.WinControl.IndexEventArgs>(this.ioSettings_ButtonClick);
            this.sX5PTOhBs8.InputOption1ValueChanged += new System.EventHandler(this.ucc_IOSettings3X2Y_InputOption1SelectedChanged);
            this.sX5PTOhBs8.InputOption2ValueChanged += new System.EventHandler(this.ucc_IOSettings3X2Y_InputOption2SelectedChanged);
            //
            // rZMhQ1203v
            //
            this.rZMhQ1203v.Name = "Series8X4Y_SSDCSimpleIO";
            this.rZMhQ1203v.Size = new System.Drawing.Size(760, 420);
            this.rZMhQ1203v.Visible = false;
            this.rZMhQ1203v.InputOption1ValueChanged += new System.EventHandler(this.cmb_InputOption1_SelectedIndexChanged);
            this.rZMhQ1203v.InputOption2ValueChanged += new System.EventHandler(this.cmb_InputOption2_SelectedIndexChanged);
            this.rZMhQ1203v.InputOption3ValueChanged += new System.EventHandler(this.Input3_ValueChanged);
            this.rZMhQ1203v.InputOption4ValueChanged += new System.EventHandler(this.Input4_ValueChanged);
            this.rZMhQ1203v.InputOption5ValueChanged += new System.EventHandler(this.ioSettings8X4Y1_InputOption5_SelectedChanged);
            this.rZMhQ1203v.InputOption6ValueChanged += new System.EventHandler(this.ioSettings8X4Y1_InputOption6_SelectedChanged);
            this.rZMhQ1203v.InputOption7ValueChanged += new System.EventHandler(this.ioSettings8X4Y1_InputOption7_SelectedChanged);
            this.rZMhQ1203v.InputOption8ValueChanged += new System.EventHandler(this.ioSettings8X4Y1_InputOption8_SelectedChanged);
            this.rZMhQ1203v.OutputOption2ValueChanged += new System.EventHandler(this.ioSettings8X4Y1_OutputOption2_SelectedChanged);
            this.rZMhQ1203v.OutputOption2ValueChanged += new System.EventHandler(this.ioSimpleControl_Output_OutputOption2ChangedEvent);
            this.rZMhQ1203v.BrakeDelay2ValueChanged += new System.EventHandler(this.ioSettings8X4Y1_BrakeDelay2_OperationStatusChanged);
            this.rZMhQ1203v.BrakeEngage2ValueChanged += new System.EventHandler(this.ioSettings8X4Y1_BrakeEngage2_OperationStatusChanged);
            this.rZMhQ1203v.ChangeSpeed5ValueChanged += new System.EventHandler(this.ioSettings8X4Y1_ChangeSpeed5_OperationStatusChanged);
            this.rZMhQ1203v.MotionCountsValueChanged += new System.EventHandler(this.ioSettings8X4Y1_MotionCounts1_OperationStatusChanged);
            this.rZMhQ1203v.TachOutOptionValueChanged += new System.EventHandler(this.ioSettings8X4Y1_MotionsOut1_TachOutOption_Changed);
            this.rZMhQ1203v.InPositionCountsValueChanged += new System.EventHandler(this.ioCtrl_OutputOptionChanged);
            this.rZMhQ1203v.SetBtnClick += new System.EventHandler<ELLATRO.WinControl.IndexEventArgs>(this.ioSettings_ButtonClick);
            this.rZMhQ1203v.OutputOption1ValueChanged += new System.EventHandler(this.ioSimpleControl_Output_OutputOption1ChangedEvent);
            this.rZMhQ1203v.OutputOption3ValueChanged += new System.EventHandler(this.ioSimpleControl_Output_OutputOption3ChangedEvent);
            this.rZMhQ1203v.TachOutOption3ValueChanged += new System.EventHandler(this.ioSimpleControl_Output_TachOutOption3ChangedEvent);
            //
            // WKthfm41Xm
            //
            this.WKthfm41Xm.Name = "Series8X4Y_F";
            this.WKthfm41Xm.Size = new System.Drawing.Size(760, 420);
            this.WKthfm41Xm.Visible = false;
            this.WKthfm41Xm.InputOption1ValueChanged += new System.EventHandler(this.InputOption1_ValueChanged);
            this.WKthfm41Xm.InputOption2ValueChanged += new System.EventHandler(this.InputOption2_ValueChanged);
            this.WKthfm41Xm.InputOption3ValueChanged += new System.EventHandler(this._InputOption1_Changed);
            this.WKthfm41Xm.InputOption3ValueChanged += new System.EventHandler(this.MainForm_ActivatedX3);
            this.WKthfm41Xm.InputOption4ValueChanged += new System.EventHandler(this._InputOption1_Changed);
            this.WKthfm41Xm.InputOption8ValueChanged += new System.EventHandler(this.MainForm_Activated);
            this.WKthfm41Xm.OutputOption1ValueChanged += new System.EventHandler(this.ucIOSetting_DefaultOutput_OutputOption1_SelectedValueChanged);
            this.WKthfm41Xm.OutputOption2ValueChanged += new System.EventHandler(this.ucIOSetting_DefaultOutput_OutputOption2_SelectedValueChanged);
            this.WKthfm41Xm.OutputOption3ValueChanged += new System.EventHandler(this.ucIOSetting_DefaultOutput_OutputOption3_SelectedValueChanged);
            //
            // PCUP71Lj73
            //
            this.PCUP71Lj73.Name = "Series8X4Y_SSD_StepperSimpleIO";
            this.PCUP71Lj73.Size = new System.Drawing.Size(760, 420);
            this.PCUP71Lj73.Visible = false;
            this.PCUP71Lj73.InputOption3ValueChanged += new System.EventHandler(this.InputOption3_Changed);
            this.PCUP71Lj73.InputOption4ValueChanged += new System.EventHandler(this.InputOption4_Changed);
            this.PCUP71Lj73.InputOption7ValueChanged += new System.EventHandler(this.InputOption7_Changed);
            this.PCUP71Lj73.OutputOption1ValueChanged += new System.EventHandler(this.OutputOption1_Changed);
            this.PCUP71Lj73.OutputOption1ValueChanged += new System.EventHandler(this.ioSimpleControl_Output_Nano_OutputOption1ChangedEvent);
            this.PCUP71Lj73.SetBtnClick += new System.EventHandler<ELLATRO.WinControl.IndexEventArgs>(this.ioSettings_ButtonClick);
            this.PCUP71Lj73.MotionCountsValueChanged += new System.EventHandler(this.OutputOptions_MotionCountsChanged);
            this.PCUP71Lj73.InPositionCountsValueChanged += new System.EventHandler(this.OutputOptions_InPositionCountsChanged);
            //
            // zm8peiDXRH
            //
            this.zm8peiDXRH.Name = "Series2x1Y_STF_IO";
            this.zm8peiDXRH.Size = new System.Drawing.Size(760, 420);
            this.zm8peiDXRH.Visible = false;
            this.zm8peiDXRH.OutputOption1ValueChanged += new System.EventHandler(this.MainForm_Activated2X1Y);
            this.zm8peiDXRH.InputOption1ValueChanged += new System.EventHandler(this.ucIOSettings1_OutputOption1Changed);
            this.zm8peiDXRH.InputOption2ValueChanged += new System.EventHandler(this.ucIOSettings1_OutputOption2Changed);
            //
            // nnxpp41R6K
            //
            this.nnxpp41R6K.Name = "Series4XIN2Y_ESE";
            this.nnxpp41R6K.Size = new System.Drawing.Size(760, 420);
            this.nnxpp41R6K.Visible = false;
            this.nnxpp41R6K.InputOption1ValueChanged += new System.EventHandler(this.uc_IOSettings_4X2Y_CSM_InputOption1_ValueChanged);
            this.nnxpp41R6K.InputOption2ValueChanged += new System.EventHandler(this.uc_IOSettings_4X2Y_CSM_InputOption2_ValueChanged);
            this.nnxpp41R6K.InputOption3ValueChanged += new System.EventHandler(this.uc_IOSettings_4X2Y_CSM_InputOption3_ValueChanged);
            this.nnxpp41R6K.InputOption4ValueChanged += new System.EventHandler(this.uc_IOSettings_4X2Y_CSM_InputOption4_ValueChanged);
            this.nnxpp41R6K.OutputOption1ValueChanged += new System.EventHandler(this.uc_IOSettings_4X2Y_CSM_OutputOption1_ValueChanged);
            this.nnxpp41R6K.OutputOption2ValueChanged += new System.EventHandler(this.uc_IOSettings_4X2Y_CSM_OutputOption2_ValueChanged);
            this.nnxpp41R6K.InPositionCountsValueChanged += new System.EventHandler(this.uc_IOSettings_4X2Y_CSM_InPositionCounts2_ValueChanged);
            this.nnxpp41R6K.MotionCountsValueChanged += new System.EventHandler(this.uc_IOSettings_4X2Y_CSM_MotionCounts2_ValueChanged);
            this.nnxpp41R6K.ChangeSpeed4ValueChanged += new System.EventHandler(this.uc_IOSettings_4X2Y_CSM_ChangeSpeed4_ValueChanged);
            //
            // Ax29IZ1hk6
            //
            this.Ax29IZ1hk6.Name = "Series5X3Y";
            this.Ax29IZ1hk6.Size = new System.Drawing.Size(760, 420);
            this.Ax29IZ1hk6.Visible = false;
            this.Ax29IZ1hk6.SetBtnClick += new System.EventHandler<ELLATRO.WinControl.IndexEventArgs>(this.ioSettings_ButtonClick);
            this.Ax29IZ1hk6.InputOption1ValueChanged += new System.EventHandler(this.InputOption2_SelectedIndexChanged);
            this.Ax29IZ1hk6.InputOption2ValueChanged += new System.EventHandler(this.InputOption_SelectedIndexChanged);
            this.Ax29IZ1hk6.InputOption3ValueChanged += new System.EventHandler(this.InputOption3_SelectedIndexChanged);
            this.Ax29IZ1hk6.InputOption4ValueChanged += new System.EventHandler(this.IInputOption4SelectedValueChanged);
            this.Ax29IZ1hk6.InputOption5ValueChanged += new System.EventHandler(this.IInputOption5SelectedValueChanged);
            this.Ax29IZ1hk6.ChangeSpeed3ValueChanged += new System.EventHandler(this.IChangeSpeed3ValueChanged);
            this.Ax29IZ1hk6.ChangeSpeed5ValueChanged += new System.EventHandler(this.IChangeSpeed3ValueChanged);
            this.Ax29IZ1hk6.OutputOption1ValueChanged += new System.EventHandler(this.IOutputOption1SelectedValueChanged);
            this.Ax29IZ1hk6.OutputOption2ValueChanged += new System.EventHandler(this.InputOutput_IfSettingChange);
            this.Ax29IZ1hk6.OutputOption3ValueChanged += new System.EventHandler(this.OuputOption3_IfSettingChange);
            this.Ax29IZ1hk6.BrakeDelay3ValueChanged += new System.EventHandler(this.BrakeDelay3_ValueChanged);
            this.Ax29IZ1hk6.BrakeEngage3ValueChanged += new System.EventHandler(this.BrakeEngage3_ValueChanged);
            //
            // lIO9rNDayY
            //
            this.lIO9rNDayY.Name = "Series6X2Y_SS";
            this.lIO9rNDayY.Size = new System.Drawing.Size(760, 420);
            this.lIO9rNDayY.Visible = false;
            this.lIO9rNDayY.InPositionCountsValueChanged += new System.EventHandler(this.InPositionCountsChanged);
            this.lIO9rNDayY.MotionCountsValueChanged += new System.EventHandler(this.MotionCountsChanged);
            this.lIO9rNDayY.SetBtnClick += new System.EventHandler<ELLATRO.WinControl.IndexEventArgs>(this.ioSettings_ButtonClick);
            this.lIO9rNDayY.InputOption1ValueChanged += new System.EventHandler(this.ioSettings6X2Y1_OptionNumberChanged);
            this.lIO9rNDayY.InputOption1ValueChanged += new System.EventHandler(this.OnInput_ModeValueChanged);
            this.lIO9rNDayY.InputOption2ValueChanged += new System.EventHandler(this.ioSettings6X2Y1_OptionNumberChanged);
            this.lIO9rNDayY.InputOption3ValueChanged += new System.EventHandler(this.ioSettings6X2Y1_OptionNumberChanged3);
            this.lIO9rNDayY.InputOption4ValueChanged += new System.EventHandler(this.ioSettings6X2Y1_OptionNumberChanged4);
            this.lIO9rNDayY.InputOption5ValueChanged += new System.EventHandler(this.INPUT_5_SelectedIndexChanged);
            this.lIO9rNDayY.InputOption6ValueChanged += new System.EventHandler(this.INPUT_6_SelectedIndexChanged);
            this.lIO9rNDayY.ChangeSpeed3ValueChanged += new System.EventHandler(this.ChangeSpeed3_SelectedIndexChanged);
            this.lIO9rNDayY.OutputOption1ValueChanged += new System.EventHandler(this.OUTPUT_1_SelectedIndexChanged);
            this.lIO9rNDayY.OutputOption2ValueChanged += new System.EventHandler(this.OutputOption6X2YChanged);
            this.lIO9rNDayY.BrakeDelay2ValueChanged += new System.EventHandler(this.BrakeDelay2Changed);
            this.lIO9rNDayY.BrakeEngage2ValueChanged += new System.EventHandler(this.BrakeEngage2Changed);
            this.lIO9rNDayY.TachOutOption2ValueChanged += new System.EventHandler(this.TachOutOptionChanged);
            //
            // bf1ho2bMgy
            //
            this.bf1ho2bMgy.Name = "Series6X3Y";
            this.bf1ho2bMgy.Size = new System.Drawing.Size(760, 420);
            this.bf1ho2bMgy.Visible = false;
            this.bf1ho2bMgy.InPositionCountsValueChanged += new System.EventHandler(this.uc_ControlModeTorque_TorqueVelocityLimitChanged);
            this.bf1ho2bMgy.InputOption1ValueChanged += new System.EventHandler(this.PopvUC_IO_InputOption1Changed);
            this.bf1ho2bMgy.InputOption2ValueChanged += new System.EventHandler(this.PopvUC_IO_InputOption2Changed);
            this.bf1ho2bMgy.InputOption3ValueChanged += new System.EventHandler(this.PopvUC_IO_InputOption3Changed);
            this.bf1ho2bMgy.InputOption4ValueChanged += new System.EventHandler(this.PopvUC_IO_InputOption4Changed);
            this.bf1ho2bMgy.InputOption7ValueChanged += new System.EventHandler(this.PopvUC_IO_InputOption78Changed);
            this.bf1ho2bMgy.InputOption8ValueChanged += new System.EventHandler(this.IOSettings_InputOptionChanged);
            this.bf1ho2bMgy.OutputOption1ValueChanged += new System.EventHandler(this.IOSettings_OutputOption1Changed);
            this.bf1ho2bMgy.OutputOption2ValueChanged += new System.EventHandler(this.IOSettings_OutputOption2Changed);
            this.bf1ho2bMgy.OutputOption3ValueChanged += new System.EventHandler(this.IOSettings_OutputOption3Changed);
            this.bf1ho2bMgy.MotionCountsValueChanged += new System.EventHandler(this.IOSettings_MotionCountsChanged);
            this.bf1ho2bMgy.BrakeDelay2ValueChanged += new System.EventHandler(this.IOSettings_BrakeDelay2Changed);
            this.bf1ho2bMgy.BrakeEngage2ValueChanged += new System.EventHandler(this.IOSettings_BrakeEngage2Changed);
            this.bf1ho2bMgy.ChangeSpeed3ValueChanged += new System.EventHandler(this.IOSettings_ChangeSpeed3Changed);
            this.bf1ho2bMgy.TachOutOption3ValueChanged += new System.EventHandler(this.cmb_OutputOption3_SelectedIndexChanged);
            this.bf1ho2bMgy.SetBtnClick += new System.EventHandler<ELLATRO.WinControl.IndexEventArgs>(this.ioSettings_ButtonClick);
            //
            // HMdPqftgKf
            //
            this.HMdPqftgKf.Name = "Series3X1Y_STF_6X_SX";
            this.HMdPqftgKf.Size = new System.Drawing.Size(760, 420);
            this.HMdPqftgKf.Visible = false;
            this.HMdPqftgKf.OutputOption3ValueChanged += new System.EventHandler(this.cbIn3X1YWithSTF6NorSX_SelectedIndexChanged);
            this.HMdPqftgKf.TachOutOption3ValueChanged += new System.EventHandler(this.cbIn4X1YWithSTF6NorSX_SelectedIndexChanged);
            this.HMdPqftgKf.InputOption1ValueChanged += new System.EventHandler(this.cbIn1X1YWithSTF6NorSX_SelectedIndexChanged);
            this.HMdPqftgKf.InputOption2ValueChanged += new System.EventHandler(this.cbIn2X1YWithSTF6NorSX_SelectedIndexChanged);
            this.HMdPqftgKf.InputOption5ValueChanged += new System.EventHandler(this.cbIn5X1YWithSTF6NorSX_SelectedIndexChanged);
            this.HMdPqftgKf.TachOutOptionValueChanged += new System.EventHandler(this.OutputOptions_TachOutOptionChanged);
            //
            // PU9Py5Ai00
            //
            this.PU9Py5Ai00.Name = "Series2X0Y_TSM17X_MY";
            this.PU9Py5Ai00.Size = new System.Drawing.Size(760, 420);
            this.PU9Py5Ai00.Visible = false;
            this.PU9Py5Ai00.InputOption1ValueChanged += new System.EventHandler(this.InputOption1_2X0Y_TSM17X_MY_Changed);
            this.PU9Py5Ai00.InputOption2ValueChanged += new System.EventHandler(this.InputOption2_2X0Y_TSM17X_MY_Changed);
            //
            // lgsPcESkQh
            //
            this.lgsPcESkQh.Name = "Series3X0Y_TSM24X_MY";
            this.lgsPcESkQh.Size = new System.Drawing.Size(760, 420);
            this.lgsPcESkQh.Visible = false;
            this.lgsPcESkQh.InputOption1ValueChanged += new System.EventHandler(this.DigitalInputSettings_InputOption1Changed);
            this.lgsPcESkQh.InputOption2ValueChanged += new System.EventHandler(this.DigitalInputSettings_InputOption2Changed);
            this.lgsPcESkQh.InputOption3ValueChanged += new System.EventHandler(this.DigitalInputSettings_InputOption3Changed);
            //
            // UDCommand_InPositionSetting_SS
            //
            this.UDCommand_InPositionSetting_SS.Name = "UDCommand_InPositionSetting_SS";
            this.UDCommand_InPositionSetting_SS.Size = new System.Drawing.Size(760, 420);
            this.UDCommand_InPositionSetting_SS.Visible = false;
            //
            // cmb_CANLCompensationParam
            //
            this.cmb_CANLCompensationParam.Name = "cmb_CANLCompensationParam";
            this.cmb_CANLCompensationParam.Size = new System.Drawing.Size(760, 420);
            this.cmb_CANLCompensationParam.Visible = false;
            //
            // cmb_IPR_InPosition
            //
            this.cmb_IPR_InPosition.Name = "cmb_IPR_InPosition";
            this.cmb_IPR_InPosition.Size = new System.Drawing.Size(760, 420);
            this.cmb_IPR_InPosition.Visible = false;
            //
            // cmb_PL_SCL_InPosition
            //
            this.cmb_PL_SCL_InPosition.Name = "cmb_PL_SCL_InPosition";
            this.cmb_PL_SCL_InPosition.Size = new System.Drawing.Size(760, 420);
            this.cmb_PL_SCL_InPosition.Visible = false;
            //
            // cmb_VM_InPosition
            //
            this.cmb_VM_InPosition.Name = "cmb_VM_InPosition";
            this.cmb_VM_InPosition.Size = new System.Drawing.Size(760, 420);
            this.cmb_VM_InPosition.Visible = false;
            //
            // ctqInPositionSetting_CM
            //
            this.ctqInPositionSetting_CM.Name = "ctqInPositionSetting_CM";
            this.ctqInPositionSetting_CM.Size = new System.Drawing.Size(760, 420);
            this.ctqInPositionSetting_CM.Visible = false;
            //
            // jogButtonSetting_SS
            //
            this.jogButtonSetting_SS.Name = "jogButtonSetting_SS";
            this.jogButtonSetting_SS.Size = new System.Drawing.Size(760, 420);
            this.jogButtonSetting_SS.Visible = false;
            //
            // pLSCommand_InPositionSetting_SS
            //
            this.pLSCommand_InPositionSetting_SS.Name = "pLSCommand_InPositionSetting_SS";
            this.pLSCommand_InPositionSetting_SS.Size = new System.Drawing.Size(760, 420);
            this.pLSCommand_InPositionSetting_SS.Visible = false;
            //
            // pLS_PD_CCCommand_InPositionSetting_SS
            //
            this.pLS_PD_CCCommand_InPositionSetting_SS.Name = "pLS_PD_CCCommand_InPositionSetting_SS";
            this.pLS_PD_CCCommand_InPositionSetting_SS.Size = new System.Drawing.Size(760, 420);
            this.pLS_PD_CCCommand_InPositionSetting_SS.Visible = false;
            //
            // ptMode_InPositionSetting_CM
            //
            this.ptMode_InPositionSetting_CM.Name = "ptMode_InPositionSetting_CM";
            this.ptMode_InPositionSetting_CM.Size = new System.Drawing.Size(760, 420);
            this.ptMode_InPositionSetting_CM.Visible = false;
            //
            // ptMode_InPositionSetting_SS
            //
            this.ptMode_InPositionSetting_SS.Name = "ptMode_InPositionSetting_SS";
            this.ptMode_InPositionSetting_SS.Size = new System.Drawing.Size(760, 420);
            this.ptMode_InPositionSetting_SS.Visible = false;
            //
            // sAnalog_InPositionSetting_SS
            //
            this.sAnalog_InPositionSetting_SS.Name = "sAnalog_InPositionSetting_SS";
            this.sAnalog_InPositionSetting_SS.Size = new System.Drawing.Size(760, 420);
            this.sAnalog_InPositionSetting_SS.Visible = false;
            //
            // scOutput_InPositionSetting_CM
            //
            this.scOutput_InPositionSetting_CM.Name = "scOutput_InPositionSetting_CM";
            this.scOutput_InPositionSetting_CM.Size = new System.Drawing.Size(760, 420);
            this.scOutput_InPositionSetting_CM.Visible = false;
            //
            // scOutput_InPositionSetting_SS
            //
            this.scOutput_InPositionSetting_SS.Name = "scOutput_InPositionSetting_SS";
            this.scOutput_InPositionSetting_SS.Size = new System.Drawing.Size(760, 420);
            this.scOutput_InPositionSetting_SS.Visible = false;
            //
            // ssInrngMode_InPositionSetting_SS
            //
            this.ssInrngMode_InPositionSetting_SS.Name = "ssInrngMode_InPositionSetting_SS";
            this.ssInrngMode_InPositionSetting_SS.Size = new System.Drawing.Size(760, 420);
            this.ssInrngMode_InPositionSetting_SS.Visible = false;
            //
            // u8InputMultiple_InPositionSetting_SS
            //
            this.u8InputMultiple_InPositionSetting_SS.Name = "u8InputMultiple_InPositionSetting_SS";
            this.u8InputMultiple_InPositionSetting_SS.Size = new System.Drawing.Size(760, 420);
            this.u8InputMultiple_InPositionSetting_SS.Visible = false;
            //
            // uDSingleCmd_InPositionSetting_SS
            //
            this.uDSingleCmd_InPositionSetting_SS.Name = "uDSingleCmd_InPositionSetting_SS";
            this.uDSingleCmd_InPositionSetting_SS.Size = new System.Drawing.Size(760, 420);
            this.uDSingleCmd_InPositionSetting_SS.Visible = false;
            //
            // BvlPnLMNaF
            //
            this.BvlPnLMNaF.Name = "Series7X4Y_SSD4Axis_Stepper";
            this.BvlPnLMNaF.Size = new System.Drawing.Size(760, 420);
            this.BvlPnLMNaF.Visible = false;
            this.BvlPnLMNaF.InputOption3ValueChanged += new System.EventHandler(this.ioSettings_InputOption3Changed);
            this.BvlPnLMNaF.InputOption4ValueChanged += new System.EventHandler(this.ioSettings_InputOption4Changed);
            this.BvlPnLMNaF.InputOption5ValueChanged += new System.EventHandler(this.ioSettings_InputOption5Changed);
            this.BvlPnLMNaF.InputOption7ValueChanged += new System.EventHandler(this.ioSettings_InputOption7Changed);
            this.BvlPnLMNaF.InputOption8ValueChanged += new System.EventHandler(this.ioSettings_InputOption8Changed);
            this.BvlPnLMNaF.OutputOption1ValueChanged += new System.EventHandler(this._IOutputOption1_Changed);
            this.BvlPnLMNaF.OutputOption2ValueChanged += new System.EventHandler(this._IOutputOption2_Changed);
            this.BvlPnLMNaF.OutputOption3ValueChanged += new System.EventHandler(this._IOutputOption3_Changed);
            this.BvlPnLMNaF.BrakeDelay2ValueChanged += new System.EventHandler(this._IBrakeDelay2_Changed);
            this.BvlPnLMNaF.BrakeEngage2ValueChanged += new System.EventHandler(this._IBrakeEngage2_Changed);
            this.BvlPnLMNaF.InPositionCountsValueChanged += new System.EventHandler(this.cbx_InPositionCounts_SelectOption_SelectedValueChanged);
            this.BvlPnLMNaF.MotionCountsValueChanged += new System.EventHandler(this.cbx_InPositionCounts_To_SelectedValueChanged);
            this.BvlPnLMNaF.TachOutOptionValueChanged += new System.EventHandler(this.cmb_TachOut_SelectedValueChanged);
            //
            // iO22UC
            //
            this.iO22UC.Name = "iO22UC";
            this.iO22UC.Size = new System.Drawing.Size(760, 420);
            this.iO22UC.Visible = false;
            //
            // PuiplWf7qj
            //
            this.PuiplWf7qj.Name = "Series5X2Y_SSD_StepperSimpleIO";
            this.PuiplWf7qj.Size = new System.Drawing.Size(760, 420);
            this.PuiplWf7qj.Visible = false;
            this.PuiplWf7qj.InputOption3ValueChanged += new System.EventHandler(this.cmb_InputOption3_SelectedValueChanged);
            this.PuiplWf7qj.InputOption3ValueChanged += new System.EventHandler(this.variablesArrangeEnd5X2Y_SSDCJ_InputOption3Changed);
            this.PuiplWf7qj.InputOption5ValueChanged += new System.EventHandler(this.variablesArrangeEnd5X2Y_SSDCJ_InputOption5Changed);
            this.PuiplWf7qj.InputOption7ValueChanged += new System.EventHandler(this.variablesArrangeEnd5X2Y_SSDCJ_InputOption7Changed);
            this.PuiplWf7qj.InputOption8ValueChanged += new System.EventHandler(this.variablesArrangeEnd5X2Y_SSDCJ_InputOption8Changed);
            //
            // iO21UC
            //
            this.iO21UC.Name = "iO21UC";
            this.iO21UC.Size = new System.Drawing.Size(760, 420);
            this.iO21UC.Visible = false;
            //
            // OsAp5NK76l
            //
            this.OsAp5NK76l.Name = "Series5X2Y_STFH_BasicIO";
            this.OsAp5NK76l.Size = new System.Drawing.Size(760, 420);
            this.OsAp5NK76l.Visible = false;
            this.OsAp5NK76l.InputOption3ValueChanged += new System.EventHandler(this.IOSettingForm_ConfirmInputOption3_4_ValueChanged);
            this.OsAp5NK76l.InputOption3ValueChanged += new System.EventHandler(this.GlobalIO_3AxisBrushless_IntfSettingSTF22K8x4y_InputOption3_SelectedIndexChanged);
            this.OsAp5NK76l.InputOption4ValueChanged += new System.EventHandler(this.GlobalIO_3AxisBrushless_IntfSettingSTF22K8x4y_InputOption3_SelectedIndexChanged);
            this.OsAp5NK76l.InputOption5ValueChanged += new System.EventHandler(this.IOSettings5X2Y_InputOption5Changed);
            this.OsAp5NK76l.InputOption7ValueChanged += new System.EventHandler(this.IOSettings5X2Y_InputOption7Changed);
            this.OsAp5NK76l.InputOption8ValueChanged += new System.EventHandler(this.IOSettings5X2Y_InputOption8Changed);
            this.OsAp5NK76l.OutputOption1ValueChanged += new System.EventHandler(this.MainForm_ActivatedX4__1);
            this.OsAp5NK76l.OutputOption2ValueChanged += new System.EventHandler(this.MainForm_ActivatedX7__1);
            //
            // iO24UC
            //
            this.iO24UC.Name = "iO24UC";
            this.iO24UC.Size = new System.Drawing.Size(760, 420);
            this.iO24UC.Visible = false;
            //
            // jwEpV6jmu5
            //
            this.jwEpV6jmu5.Name = "Series5X3Y_STFH_BasicIO";
            this.jwEpV6jmu5.Size = new System.Drawing.Size(760, 420);
            this.jwEpV6jmu5.Visible = false;
            this.jwEpV6jmu5.InputOption3ValueChanged += new System.EventHandler(this.IOSettingForm_4Axis_ConfirmInput3_4Option_ValueChanged);
            this.jwEpV6jmu5.InputOption3ValueChanged += new System.EventHandler(this.GlobalIO_IntfSetting8X4Y_InputOption3_4AG1_SelectedIndexChanged);
            this.jwEpV6jmu5.InputOption4ValueChanged += new System.EventHandler(this.GlobalIO_IntfSetting8X4Y_InputOption3_4AG1_SelectedIndexChanged);
            this.jwEpV6jmu5.InputOption5ValueChanged += new System.EventHandler(this.IOSettings5X3Y_InputOption5Changed);
            this.jwEpV6jmu5.InputOption7ValueChanged += new System.EventHandler(this.IOSettings5X3Y_InputOption7Changed);
            this.jwEpV6jmu5.InputOption8ValueChanged += new System.EventHandler(this._InputOption0_Changed);
            this.jwEpV6jmu5.OutputOption1ValueChanged += new System.EventHandler(this.MainForm_ActivatedX5__0);
            this.jwEpV6jmu5.OutputOption2ValueChanged += new System.EventHandler(this.IOSetting_ScheduleOutputOption1_SelectedValueChanged);
            this.jwEpV6jmu5.OutputOption3ValueChanged += new System.EventHandler(this.IOSetting_ScheduleOutputOption3_SelectedValueChanged);
            //
            // iO28UC
            //
            this.iO28UC.Name = "iO28UC";
            this.iO28UC.Size = new System.Drawing.Size(760, 420);
            this.iO28UC.Visible = false;
            //
            // xmnP6THOxD
            //
            this.xmnP6THOxD.Name = "Series3X2Y_STF4Axis_BasicIO";
            this.xmnP6THOxD.Size = new System.Drawing.Size(760, 420);
            this.xmnP6THOxD.Visible = false;
            this.xmnP6THOxD.InputOption3ValueChanged += new System.EventHandler(this.HandleChangeInput3Selection);
            this.xmnP6THOxD.InputOption4ValueChanged += new System.EventHandler(this.HandleChangeInput4Selection);
            this.xmnP6THOxD.InputOption5ValueChanged += new System.EventHandler(this.HandleChangeInput5Selection);
            this.xmnP6THOxD.InputOption7ValueChanged += new System.EventHandler(this.IOSettings3X2Y_InputOption7Changed);
            this.xmnP6THOxD.OutputOption1ValueChanged += new System.EventHandler(this.MainForm_ActivatedX6__0);
            this.xmnP6THOxD.OutputOption2ValueChanged += new System.EventHandler(this.IOSetting_DefaultOutputOption1_SelectedValueChanged);
            //
            // iO29UC
            //
            this.iO29UC.Name = "iO29UC";
            this.iO29UC.Size = new System.Drawing.Size(760, 420);
            this.iO29UC.Visible = false;
            //
            // tp_AnalogInput
            //
            this.tp_AnalogInput.Controls.Add(this.flp_tp_AnalogInput);
            this.tp_AnalogInput.Name = "tp_AnalogInput";
            this.tp_AnalogInput.Text = "Analog Input";
            //
            // flp_tp_AnalogInput
            //
            this.flp_tp_AnalogInput.AutoScroll = true;
            this.flp_tp_AnalogInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_tp_AnalogInput.Controls.Add(this.comboBoxAnalogCommand);
            this.flp_tp_AnalogInput.Controls.Add(this.coF9CkqLWT);
            this.flp_tp_AnalogInput.Controls.Add(this.vFg9VW4qV6);
            this.flp_tp_AnalogInput.Controls.Add(this.S6p9lu0AiS);
            this.flp_tp_AnalogInput.Name = "flp_tp_AnalogInput";
            //
            // comboBoxAnalogCommand
            //
            this.comboBoxAnalogCommand.Name = "comboBoxAnalogCommand";
            this.comboBoxAnalogCommand.SelectedIndexChanged += new System.EventHandler(this.comboBoxAnalogCommand_SelectedIndexChanged);
            //
            // coF9CkqLWT
            //
            this.coF9CkqLWT.Name = "coF9CkqLWT";
            this.coF9CkqLWT.Maximum = 10000D;
            this.coF9CkqLWT.ValueChanged += new System.EventHandler(this.nud_AnalogFilter_ValueChanged);
            //
            // vFg9VW4qV6
            //
            this.vFg9VW4qV6.Name = "vFg9VW4qV6";
            //
            // S6p9lu0AiS
            //
            this.S6p9lu0AiS.Name = "S6p9lu0AiS";
            this.S6p9lu0AiS.Maximum = 32767D;
            this.S6p9lu0AiS.ValueChanged += new System.EventHandler(this.PEFaultFilterChanged);
            this.S6p9lu0AiS.UpButtonClick += new System.EventHandler(this.PEFaultFilterUpClick);
            this.S6p9lu0AiS.DownButtonClick += new System.EventHandler(this.PEFaultFilterDownClick);
            //
            // nud_AnalogOffset
            //
            this.nud_AnalogOffset.ValueChanged += new System.EventHandler(this.nud_AnalogOffset_ValueChanged);
            //
            // tp_AnalogInputSettings
            //
            this.tp_AnalogInputSettings.Name = "tp_AnalogInputSettings";
            this.tp_AnalogInputSettings.Text = "Analog Input Settings";
            //
            // tp_ExternalEncoder
            //
            this.tp_ExternalEncoder.Controls.Add(this.flp_tp_ExternalEncoder);
            this.tp_ExternalEncoder.Name = "tp_ExternalEncoder";
            this.tp_ExternalEncoder.Text = "External Encoder";
            //
            // flp_tp_ExternalEncoder
            //
            this.flp_tp_ExternalEncoder.AutoScroll = true;
            this.flp_tp_ExternalEncoder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_tp_ExternalEncoder.Controls.Add(this.qHRWDBqYoS);
            this.flp_tp_ExternalEncoder.Controls.Add(this.avJpyN7dhc);
            this.flp_tp_ExternalEncoder.Controls.Add(this.nud_EG);
            this.flp_tp_ExternalEncoder.Controls.Add(this.cmb_ElectronicGearingUnit);
            this.flp_tp_ExternalEncoder.Name = "flp_tp_ExternalEncoder";
            //
            // qHRWDBqYoS
            //
            this.qHRWDBqYoS.Name = "qHRWDBqYoS";
            this.qHRWDBqYoS.AutoSize = true;
            this.qHRWDBqYoS.Text = "";
            //
            // nud_EG
            //
            this.nud_EG.Name = "nud_EG";
            this.nud_EG.Minimum = 200D;
            this.nud_EG.Maximum = 51200D;
            this.nud_EG.ValueChanged += new System.EventHandler(this.nud_EG_ValueChanged);
            //
            // cmb_ElectronicGearingUnit
            //
            this.cmb_ElectronicGearingUnit.Name = "cmb_ElectronicGearingUnit";
            this.cmb_ElectronicGearingUnit.SelectedIndexChanged += new System.EventHandler(this.cmb_ElectronicGearingUnit_SelectedIndexChanged);
            //
            // d0lquVFLF8
            //
            this.d0lquVFLF8.Controls.Add(this.flp_d0lquVFLF8);
            this.d0lquVFLF8.Name = "d0lquVFLF8";
            this.d0lquVFLF8.Text = "Sampling";
            //
            // flp_d0lquVFLF8
            //
            this.flp_d0lquVFLF8.AutoScroll = true;
            this.flp_d0lquVFLF8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_d0lquVFLF8.Controls.Add(this.nud_SampleTime);
            this.flp_d0lquVFLF8.Controls.Add(this.btnSampling);
            this.flp_d0lquVFLF8.Controls.Add(this.btnSamplingSetting);
            this.flp_d0lquVFLF8.Controls.Add(this.btnOpenSampling);
            this.flp_d0lquVFLF8.Controls.Add(this.btnSaveSampling);
            this.flp_d0lquVFLF8.Controls.Add(this.nudStep);
            this.flp_d0lquVFLF8.Controls.Add(this.YBBhn7WRcJ);
            this.flp_d0lquVFLF8.Controls.Add(this.mXYW2gR97i);
            this.flp_d0lquVFLF8.Controls.Add(this.nnsqYR7ZRQ);
            this.flp_d0lquVFLF8.Name = "flp_d0lquVFLF8";
            //
            // nud_SampleTime
            //
            this.nud_SampleTime.Name = "nud_SampleTime";
            //
            // btnSampling
            //
            this.btnSampling.Name = "btnSampling";
            this.btnSampling.AutoSize = true;
            this.btnSampling.Text = "Sampling";
            //
            // btnSamplingSetting
            //
            this.btnSamplingSetting.Name = "btnSamplingSetting";
            this.btnSamplingSetting.AutoSize = true;
            this.btnSamplingSetting.Text = "Sampling Setting";
            //
            // btnOpenSampling
            //
            this.btnOpenSampling.Name = "btnOpenSampling";
            this.btnOpenSampling.AutoSize = true;
            this.btnOpenSampling.Text = "Open Sampling";
            //
            // btnSaveSampling
            //
            this.btnSaveSampling.Name = "btnSaveSampling";
            this.btnSaveSampling.AutoSize = true;
            this.btnSaveSampling.Text = "Save Sampling";
            //
            // nudStep
            //
            this.nudStep.Name = "nudStep";
            //
            // YBBhn7WRcJ
            //
            this.YBBhn7WRcJ.Name = "YBBhn7WRcJ";
            this.YBBhn7WRcJ.AutoSize = true;
            this.YBBhn7WRcJ.Text = "Warn when tuning without limits";
            //
            // mXYW2gR97i
            //
            this.mXYW2gR97i.Name = "mXYW2gR97i";
            this.mXYW2gR97i.Size = new System.Drawing.Size(380, 600);
            this.mXYW2gR97i.SampleParameters1Changed += new System.EventHandler(this.OnSampleParameter1Changed);
            this.mXYW2gR97i.SampleParameters2Changed += new System.EventHandler(this.OnSampleParameter2Changed);
            this.mXYW2gR97i.MoveTimeChanged += new System.EventHandler(this.OnMoveTimeChanged);
            this.mXYW2gR97i.DistanceChanged += new System.EventHandler(this.OnDistanceChanged);
            this.mXYW2gR97i.JogSpeedChanged += new System.EventHandler(this.OnJogSpeedChanged);
            this.mXYW2gR97i.JogAccelDecelChanged += new System.EventHandler(this.OnJogAccelDecelChanged);
            this.mXYW2gR97i.MaxSpeedChanged += new System.EventHandler(this.OnMaxSpeedChanged);
            this.mXYW2gR97i.MoveAccelDecelChanged += new System.EventHandler(this.OnMoveAccelDecelChanged);
            this.mXYW2gR97i.SampleTypeChanged += new System.EventHandler(this.OnSampleTypeChanged);
            this.mXYW2gR97i.StartFromChanged += new System.EventHandler(this.SampleSettings_SampleEdgeOValueChanged);
            this.mXYW2gR97i.ThresholdChanged += new System.EventHandler(this.SampleSettings_SampleThresholdValueChanged);
            this.mXYW2gR97i.SpeedThresholdChanged += new System.EventHandler(this.SampleSettings_ThresholdSpeedValueChanged);
            this.mXYW2gR97i.CaptureSecondChanged += new System.EventHandler(this.SampleSettings_CurrentCaptureTimeValueChanged);
            this.mXYW2gR97i.CaptureDelayChanged += new System.EventHandler(this.SampleSettings_CaptureDelayValueChanged);
            this.mXYW2gR97i.StartClick += new System.EventHandler(this.btnSample_Click);
            this.mXYW2gR97i.StopClick += new System.EventHandler(this.btn_StopAll_Click);
            this.mXYW2gR97i.TuningBetweenCWCCWLimitCheckedChanged += new System.EventHandler(this.SetTriggerDirectionAfterJogLimit);
            //
            // nnsqYR7ZRQ
            //
            this.nnsqYR7ZRQ.Name = "nnsqYR7ZRQ";
            this.nnsqYR7ZRQ.Size = new System.Drawing.Size(640, 480);
            //
            // tpg_ManualTuning
            //
            this.tpg_ManualTuning.Controls.Add(this.flp_tpg_ManualTuning);
            this.tpg_ManualTuning.Name = "tpg_ManualTuning";
            this.tpg_ManualTuning.Text = "ManualTuning";
            //
            // flp_tpg_ManualTuning
            //
            this.flp_tpg_ManualTuning.AutoScroll = true;
            this.flp_tpg_ManualTuning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_tpg_ManualTuning.Controls.Add(this.btn_StopAll);
            this.flp_tpg_ManualTuning.Controls.Add(this.btn_JogCW);
            this.flp_tpg_ManualTuning.Controls.Add(this.btn_JogCCW);
            this.flp_tpg_ManualTuning.Controls.Add(this.btnProfile);
            this.flp_tpg_ManualTuning.Controls.Add(this.cmb_JogPanel);
            this.flp_tpg_ManualTuning.Controls.Add(this._ButtonAction1_STF5);
            this.flp_tpg_ManualTuning.Controls.Add(this._ButtonAction2_STF5);
            this.flp_tpg_ManualTuning.Controls.Add(this._ButtonClearError);
            this.flp_tpg_ManualTuning.Controls.Add(this._ButtonDrawView);
            this.flp_tpg_ManualTuning.Controls.Add(this._ButtonRefreashData);
            this.flp_tpg_ManualTuning.Controls.Add(this._ButtonReset_STF5);
            this.flp_tpg_ManualTuning.Controls.Add(this._ButtonSetFreedrive_STF5);
            this.flp_tpg_ManualTuning.Controls.Add(this._ButtonSwitchToCLMode_STF5);
            this.flp_tpg_ManualTuning.Controls.Add(this._ButtonSwitchToDisableMode_STF5);
            this.flp_tpg_ManualTuning.Controls.Add(this._ButtonSwitchToOpenLoopMode_STF5);
            this.flp_tpg_ManualTuning.Controls.Add(this._ButtonSwitchToTorqueMode_STF5);
            this.flp_tpg_ManualTuning.Controls.Add(this.btn_SetZeroPosition);
            this.flp_tpg_ManualTuning.Controls.Add(this.btn_SetHomePosition);
            this.flp_tpg_ManualTuning.Controls.Add(this.PbwpAks8g4);
            this.flp_tpg_ManualTuning.Controls.Add(this.radioButtonList_STF5_MoveMode);
            this.flp_tpg_ManualTuning.Name = "flp_tpg_ManualTuning";
            //
            // btn_StopAll
            //
            this.btn_StopAll.Name = "btn_StopAll";
            this.btn_StopAll.AutoSize = true;
            this.btn_StopAll.Text = "Stop All";
            this.btn_StopAll.Click += new System.EventHandler(this.btn_StopAll_Click);
            //
            // btn_JogCW
            //
            this.btn_JogCW.Name = "btn_JogCW";
            this.btn_JogCW.AutoSize = true;
            this.btn_JogCW.Text = "Jog CW";
            this.btn_JogCW.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_JogCW_MouseDown);
            this.btn_JogCW.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_JogCW_MouseUp);
            //
            // btn_JogCCW
            //
            this.btn_JogCCW.Name = "btn_JogCCW";
            this.btn_JogCCW.AutoSize = true;
            this.btn_JogCCW.Text = "Jog CCW";
            this.btn_JogCCW.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_JogCCW_MouseDown);
            this.btn_JogCCW.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_JogCCW_MouseUp);
            //
            // btnProfile
            //
            this.btnProfile.Name = "btnProfile";
            this.btnProfile.AutoSize = true;
            this.btnProfile.Text = "Profile";
            this.btnProfile.Click += new System.EventHandler(this.btnProfile_Click);
            //
            // cmb_JogPanel
            //
            this.cmb_JogPanel.Name = "cmb_JogPanel";
            //
            // _ButtonAction1_STF5
            //
            this._ButtonAction1_STF5.Name = "_ButtonAction1_STF5";
            this._ButtonAction1_STF5.AutoSize = true;
            this._ButtonAction1_STF5.Text = "Action1 STF5";
            //
            // _ButtonAction2_STF5
            //
            this._ButtonAction2_STF5.Name = "_ButtonAction2_STF5";
            this._ButtonAction2_STF5.AutoSize = true;
            this._ButtonAction2_STF5.Text = "Action2 STF5";
            //
            // _ButtonClearError
            //
            this._ButtonClearError.Name = "_ButtonClearError";
            this._ButtonClearError.AutoSize = true;
            this._ButtonClearError.Text = "Clear Error";
            //
            // _ButtonDrawView
            //
            this._ButtonDrawView.Name = "_ButtonDrawView";
            this._ButtonDrawView.AutoSize = true;
            this._ButtonDrawView.Text = "Draw View";
            this._ButtonDrawView.Click += new System.EventHandler(this._StartPictureSimulation);
            //
            // _ButtonRefreashData
            //
            this._ButtonRefreashData.Name = "_ButtonRefreashData";
            this._ButtonRefreashData.AutoSize = true;
            this._ButtonRefreashData.Text = "Refreash Data";
            //
            // _ButtonReset_STF5
            //
            this._ButtonReset_STF5.Name = "_ButtonReset_STF5";
            this._ButtonReset_STF5.AutoSize = true;
            this._ButtonReset_STF5.Text = "Reset STF5";
            //
            // _ButtonSetFreedrive_STF5
            //
            this._ButtonSetFreedrive_STF5.Name = "_ButtonSetFreedrive_STF5";
            this._ButtonSetFreedrive_STF5.AutoSize = true;
            this._ButtonSetFreedrive_STF5.Text = "Set Freedrive STF5";
            //
            // _ButtonSwitchToCLMode_STF5
            //
            this._ButtonSwitchToCLMode_STF5.Name = "_ButtonSwitchToCLMode_STF5";
            this._ButtonSwitchToCLMode_STF5.AutoSize = true;
            this._ButtonSwitchToCLMode_STF5.Text = "Switch To CL Mode STF5";
            //
            // _ButtonSwitchToDisableMode_STF5
            //
            this._ButtonSwitchToDisableMode_STF5.Name = "_ButtonSwitchToDisableMode_STF5";
            this._ButtonSwitchToDisableMode_STF5.AutoSize = true;
            this._ButtonSwitchToDisableMode_STF5.Text = "Switch To Disable Mode STF5";
            //
            // _ButtonSwitchToOpenLoopMode_STF5
            //
            this._ButtonSwitchToOpenLoopMode_STF5.Name = "_ButtonSwitchToOpenLoopMode_STF5";
            this._ButtonSwitchToOpenLoopMode_STF5.AutoSize = true;
            this._ButtonSwitchToOpenLoopMode_STF5.Text = "Switch To Open Loop Mode STF5";
            //
            // _ButtonSwitchToTorqueMode_STF5
            //
            this._ButtonSwitchToTorqueMode_STF5.Name = "_ButtonSwitchToTorqueMode_STF5";
            this._ButtonSwitchToTorqueMode_STF5.AutoSize = true;
            this._ButtonSwitchToTorqueMode_STF5.Text = "Switch To Torque Mode STF5";
            //
            // btn_SetZeroPosition
            //
            this.btn_SetZeroPosition.Name = "btn_SetZeroPosition";
            this.btn_SetZeroPosition.AutoSize = true;
            this.btn_SetZeroPosition.Text = "Set Zero Position";
            this.btn_SetZeroPosition.Click += new System.EventHandler(this.btn_SetZeroPosition_Click);
            //
            // btn_SetHomePosition
            //
            this.btn_SetHomePosition.Name = "btn_SetHomePosition";
            this.btn_SetHomePosition.AutoSize = true;
            this.btn_SetHomePosition.Text = "Set Home Position";
            this.btn_SetHomePosition.MouseEnter += new System.EventHandler(this.btn_SetHomePosition_MouseEnter);
            this.btn_SetHomePosition.Click += new System.EventHandler(this.btn_SetHomePosition_Click);
            //
            // PbwpAks8g4
            //
            this.PbwpAks8g4.Name = "PbwpAks8g4";
            this.PbwpAks8g4.Size = new System.Drawing.Size(640, 560);
            this.PbwpAks8g4.AbsoluteMoveClick += new System.EventHandler(this.btn_GoTo_Click);
            this.PbwpAks8g4.AbsoluteStopClick += new System.EventHandler(this.ctrl_PToP1_StopButtonClicked);
            this.PbwpAks8g4.AbsoluteStopClick += new System.EventHandler(this._ButtonAbsolteStop_Click);
            this.PbwpAks8g4.AccelChanged += new System.EventHandler(this.ConvertAcceleationToN);
            this.PbwpAks8g4.CCWJogMouseDown += new System.Windows.Forms.MouseEventHandler(this.ChangePToPButton);
            this.PbwpAks8g4.CCWJogMouseUp += new System.Windows.Forms.MouseEventHandler(this.ReleasePToPButton);
            this.PbwpAks8g4.CWJogMouseDown += new System.Windows.Forms.MouseEventHandler(this.motionSimulation2_STF5_PtoPConfig_OperationHandler);
            this.PbwpAks8g4.CWJogMouseUp += new System.Windows.Forms.MouseEventHandler(this.motionSimulation2_STF5_PtoPConfig_OperationHandler2);
            this.PbwpAks8g4.DecelChanged += new System.EventHandler(this.motionSimulation2_STF5_PtoPConfig_PropertyChanged_Accel);
            this.PbwpAks8g4.HomingAccelDecelChanged += new System.EventHandler(this.motionSimulation2_STF5_HomeConfig_PropertyChanged_Accel);
            this.PbwpAks8g4.JogAccelDecelChanged += new System.EventHandler(this.motionSimulation2_STF5_JogConfig_PropertyChanged_Accel);
            this.PbwpAks8g4.MovetoSensorClick += new System.EventHandler(this._ButtonMoveToSensor_STF5_Click);
            this.PbwpAks8g4.RelativeCWMoveClick += new System.EventHandler(this.btnMoveDistance_Click);
            this.PbwpAks8g4.StartHomeClick += new System.EventHandler(this.btnHomingStart_Click);
            this.PbwpAks8g4.StopHomeClick += new System.EventHandler(this.btnHomingStop_Click);
            //
            // radioButtonList_STF5_MoveMode
            //
            this.radioButtonList_STF5_MoveMode.Name = "radioButtonList_STF5_MoveMode";
            //
            // tp_QuickMotion
            //
            this.tp_QuickMotion.Controls.Add(this.flp_tp_QuickMotion);
            this.tp_QuickMotion.Name = "tp_QuickMotion";
            this.tp_QuickMotion.Text = "Quick Motion";
            //
            // flp_tp_QuickMotion
            //
            this.flp_tp_QuickMotion.AutoScroll = true;
            this.flp_tp_QuickMotion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_tp_QuickMotion.Controls.Add(this.w40pN1iRHe);
            this.flp_tp_QuickMotion.Controls.Add(this.PhgpDx74rL);
            this.flp_tp_QuickMotion.Controls.Add(this.EwEpdc36W3);
            this.flp_tp_QuickMotion.Controls.Add(this.gyvpamGqFV);
            this.flp_tp_QuickMotion.Controls.Add(this.ddGpgjFMdP);
            this.flp_tp_QuickMotion.Controls.Add(this.UYNpz2UpNH);
            this.flp_tp_QuickMotion.Controls.Add(this.W7fPXAqgb1);
            this.flp_tp_QuickMotion.Controls.Add(this.wYNpw6n3Oh);
            this.flp_tp_QuickMotion.Controls.Add(this.WjUpJwP7dO);
            this.flp_tp_QuickMotion.Controls.Add(this.XNvpUM0yob);
            this.flp_tp_QuickMotion.Controls.Add(this.button28);
            this.flp_tp_QuickMotion.Controls.Add(this.button9);
            this.flp_tp_QuickMotion.Controls.Add(this.button14);
            this.flp_tp_QuickMotion.Controls.Add(this.button15);
            this.flp_tp_QuickMotion.Controls.Add(this.button16);
            this.flp_tp_QuickMotion.Controls.Add(this.button24);
            this.flp_tp_QuickMotion.Controls.Add(this.button1);
            this.flp_tp_QuickMotion.Controls.Add(this.button8);
            this.flp_tp_QuickMotion.Controls.Add(this.button17);
            this.flp_tp_QuickMotion.Name = "flp_tp_QuickMotion";
            //
            // w40pN1iRHe
            //
            this.w40pN1iRHe.Name = "w40pN1iRHe";
            //
            // PhgpDx74rL
            //
            this.PhgpDx74rL.Name = "PhgpDx74rL";
            //
            // EwEpdc36W3
            //
            this.EwEpdc36W3.Name = "EwEpdc36W3";
            //
            // gyvpamGqFV
            //
            this.gyvpamGqFV.Name = "gyvpamGqFV";
            //
            // ddGpgjFMdP
            //
            this.ddGpgjFMdP.Name = "ddGpgjFMdP";
            //
            // UYNpz2UpNH
            //
            this.UYNpz2UpNH.Name = "UYNpz2UpNH";
            //
            // W7fPXAqgb1
            //
            this.W7fPXAqgb1.Name = "W7fPXAqgb1";
            //
            // wYNpw6n3Oh
            //
            this.wYNpw6n3Oh.Name = "wYNpw6n3Oh";
            //
            // WjUpJwP7dO
            //
            this.WjUpJwP7dO.Name = "WjUpJwP7dO";
            //
            // XNvpUM0yob
            //
            this.XNvpUM0yob.Name = "XNvpUM0yob";
            //
            // button28
            //
            this.button28.Name = "button28";
            this.button28.AutoSize = true;
            this.button28.Text = "Button28";
            this.button28.Click += new System.EventHandler(this.button28_Click);
            //
            // button9
            //
            this.button9.Name = "button9";
            this.button9.AutoSize = true;
            this.button9.Text = "Button9";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            //
            // button14
            //
            this.button14.Name = "button14";
            this.button14.AutoSize = true;
            this.button14.Text = "Button14";
            this.button14.Click += new System.EventHandler(this.button14_Click);
            //
            // button15
            //
            this.button15.Name = "button15";
            this.button15.AutoSize = true;
            this.button15.Text = "Button15";
            this.button15.Click += new System.EventHandler(this.button15_Click);
            //
            // button16
            //
            this.button16.Name = "button16";
            this.button16.AutoSize = true;
            this.button16.Text = "Button16";
            this.button16.Click += new System.EventHandler(this.button16_Click);
            //
            // button24
            //
            this.button24.Name = "button24";
            this.button24.AutoSize = true;
            this.button24.Text = "Button24";
            this.button24.Click += new System.EventHandler(this.button24_Click);
            //
            // button1
            //
            this.button1.Name = "button1";
            this.button1.AutoSize = true;
            this.button1.Text = "Button1";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            //
            // button8
            //
            this.button8.Name = "button8";
            this.button8.AutoSize = true;
            this.button8.Text = "Button8";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            //
            // button17
            //
            this.button17.Name = "button17";
            this.button17.AutoSize = true;
            this.button17.Text = "Button17";
            this.button17.Click += new System.EventHandler(this.button17_Click);
            //
            // QSmartTuningTab
            //
            this.QSmartTuningTab.Name = "QSmartTuningTab";
            this.QSmartTuningTab.Text = "QSmartTuning";
            //
            // tp_Monitor
            //
            this.tp_Monitor.Controls.Add(this.tc_Monitor);
            this.tp_Monitor.Name = "tp_Monitor";
            this.tp_Monitor.Text = "Monitor";
            //
            // tc_Monitor
            //
            this.tc_Monitor.Controls.Add(this.tp_IOStatus);
            this.tc_Monitor.Controls.Add(this.tp_DriveStatus);
            this.tc_Monitor.Controls.Add(this.tp_AlarmStatus);
            this.tc_Monitor.Controls.Add(this.tp_IOControl);
            this.tc_Monitor.Controls.Add(this.tp_Scope);
            this.tc_Monitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc_Monitor.Name = "tc_Monitor";
            //
            // tp_IOStatus
            //
            this.tp_IOStatus.Controls.Add(this.flp_tp_IOStatus);
            this.tp_IOStatus.Name = "tp_IOStatus";
            this.tp_IOStatus.Text = "I/O Status";
            //
            // flp_tp_IOStatus
            //
            this.flp_tp_IOStatus.AutoScroll = true;
            this.flp_tp_IOStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_tp_IOStatus.Controls.Add(this.grp_IOStatus);
            this.flp_tp_IOStatus.Controls.Add(this.grp_AnalogInputMonitor);
            this.flp_tp_IOStatus.Controls.Add(this.uc_AnalogInput);
            this.flp_tp_IOStatus.Name = "flp_tp_IOStatus";
            //
            // grp_IOStatus
            //
            this.grp_IOStatus.Controls.Add(this.flp_grp_IOStatus);
            this.grp_IOStatus.AutoSize = true;
            this.grp_IOStatus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grp_IOStatus.Name = "grp_IOStatus";
            this.grp_IOStatus.Text = "IO Status";
            //
            // flp_grp_IOStatus
            //
            this.flp_grp_IOStatus.AutoSize = true;
            this.flp_grp_IOStatus.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flp_grp_IOStatus.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_grp_IOStatus.Location = new System.Drawing.Point(3, 16);
            this.flp_grp_IOStatus.Controls.Add(this.uc_InputTestButtons);
            this.flp_grp_IOStatus.Controls.Add(this.uc_OutputTestButtons);
            this.flp_grp_IOStatus.Controls.Add(this.xdyhugk0RQ);
            this.flp_grp_IOStatus.Controls.Add(this.MZjhmULtiD);
            this.flp_grp_IOStatus.Controls.Add(this.uc_InputStatus);
            this.flp_grp_IOStatus.Controls.Add(this.uc_OutputStatus);
            this.flp_grp_IOStatus.Name = "flp_grp_IOStatus";
            //
            // uc_InputTestButtons
            //
            this.uc_InputTestButtons.Name = "uc_InputTestButtons";
            //
            // uc_OutputTestButtons
            //
            this.uc_OutputTestButtons.Name = "uc_OutputTestButtons";
            //
            // xdyhugk0RQ
            //
            this.xdyhugk0RQ.Name = "xdyhugk0RQ";
            //
            // MZjhmULtiD
            //
            this.MZjhmULtiD.Name = "MZjhmULtiD";
            //
            // uc_InputStatus
            //
            this.uc_InputStatus.Name = "uc_InputStatus";
            this.uc_InputStatus.Size = new System.Drawing.Size(320, 240);
            //
            // uc_OutputStatus
            //
            this.uc_OutputStatus.Name = "uc_OutputStatus";
            this.uc_OutputStatus.Size = new System.Drawing.Size(320, 240);
            //
            // grp_AnalogInputMonitor
            //
            this.grp_AnalogInputMonitor.Controls.Add(this.flp_grp_AnalogInputMonitor);
            this.grp_AnalogInputMonitor.AutoSize = true;
            this.grp_AnalogInputMonitor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grp_AnalogInputMonitor.Name = "grp_AnalogInputMonitor";
            this.grp_AnalogInputMonitor.Text = "Analog Input Monitor";
            //
            // flp_grp_AnalogInputMonitor
            //
            this.flp_grp_AnalogInputMonitor.AutoSize = true;
            this.flp_grp_AnalogInputMonitor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flp_grp_AnalogInputMonitor.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_grp_AnalogInputMonitor.Location = new System.Drawing.Point(3, 16);
            this.flp_grp_AnalogInputMonitor.Controls.Add(this.txt_AnalogInput2Voltage);
            this.flp_grp_AnalogInputMonitor.Controls.Add(this.lbl_Ain2);
            this.flp_grp_AnalogInputMonitor.Controls.Add(this.txt_AnalogInput1Voltage);
            this.flp_grp_AnalogInputMonitor.Controls.Add(this.txt_AnalogInputVoltage);
            this.flp_grp_AnalogInputMonitor.Controls.Add(this.lbl_AinDiff);
            this.flp_grp_AnalogInputMonitor.Name = "flp_grp_AnalogInputMonitor";
            //
            // txt_AnalogInput2Voltage
            //
            this.txt_AnalogInput2Voltage.Name = "txt_AnalogInput2Voltage";
            //
            // lbl_Ain2
            //
            this.lbl_Ain2.Name = "lbl_Ain2";
            this.lbl_Ain2.AutoSize = true;
            this.lbl_Ain2.Text = "Ain2";
            //
            // txt_AnalogInput1Voltage
            //
            this.txt_AnalogInput1Voltage.Name = "txt_AnalogInput1Voltage";
            //
            // txt_AnalogInputVoltage
            //
            this.txt_AnalogInputVoltage.Name = "txt_AnalogInputVoltage";
            //
            // lbl_AinDiff
            //
            this.lbl_AinDiff.Name = "lbl_AinDiff";
            this.lbl_AinDiff.AutoSize = true;
            this.lbl_AinDiff.Text = "Ain Diff";
            //
            // uc_AnalogInput
            //
            this.uc_AnalogInput.Name = "uc_AnalogInput";
            this.uc_AnalogInput.Size = new System.Drawing.Size(200, 60);
            //
            // tp_DriveStatus
            //
            this.tp_DriveStatus.Controls.Add(this.flp_tp_DriveStatus);
            this.tp_DriveStatus.Name = "tp_DriveStatus";
            this.tp_DriveStatus.Text = "Drive Status";
            //
            // flp_tp_DriveStatus
            //
            this.flp_tp_DriveStatus.AutoScroll = true;
            this.flp_tp_DriveStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_tp_DriveStatus.Controls.Add(this.uc_DriveStatusList);
            this.flp_tp_DriveStatus.Name = "flp_tp_DriveStatus";
            //
            // uc_DriveStatusList
            //
            this.uc_DriveStatusList.Name = "uc_DriveStatusList";
            this.uc_DriveStatusList.Size = new System.Drawing.Size(320, 240);
            //
            // tp_AlarmStatus
            //
            this.tp_AlarmStatus.Controls.Add(this.flp_tp_AlarmStatus);
            this.tp_AlarmStatus.Name = "tp_AlarmStatus";
            this.tp_AlarmStatus.Text = "Alarms";
            //
            // flp_tp_AlarmStatus
            //
            this.flp_tp_AlarmStatus.AutoScroll = true;
            this.flp_tp_AlarmStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_tp_AlarmStatus.Controls.Add(this.btnClearFaults);
            this.flp_tp_AlarmStatus.Controls.Add(this.uc_Faults);
            this.flp_tp_AlarmStatus.Controls.Add(this.uc_Warnings);
            this.flp_tp_AlarmStatus.Controls.Add(this.uc_FaultSTO);
            this.flp_tp_AlarmStatus.Name = "flp_tp_AlarmStatus";
            //
            // btnClearFaults
            //
            this.btnClearFaults.Name = "btnClearFaults";
            this.btnClearFaults.AutoSize = true;
            this.btnClearFaults.Text = "Clear Faults";
            //
            // uc_Faults
            //
            this.uc_Faults.Name = "uc_Faults";
            this.uc_Faults.Size = new System.Drawing.Size(320, 240);
            //
            // uc_Warnings
            //
            this.uc_Warnings.Name = "uc_Warnings";
            this.uc_Warnings.Size = new System.Drawing.Size(320, 240);
            //
            // uc_FaultSTO
            //
            this.uc_FaultSTO.Name = "uc_FaultSTO";
            this.uc_FaultSTO.Size = new System.Drawing.Size(320, 240);
            //
            // tp_IOControl
            //
            this.tp_IOControl.Controls.Add(this.flp_tp_IOControl);
            this.tp_IOControl.Name = "tp_IOControl";
            this.tp_IOControl.Text = "Monitor";
            //
            // flp_tp_IOControl
            //
            this.flp_tp_IOControl.AutoScroll = true;
            this.flp_tp_IOControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_tp_IOControl.Controls.Add(this.btn_ClearPositionError);
            this.flp_tp_IOControl.Controls.Add(this.lbl_ServoMonitor1);
            this.flp_tp_IOControl.Controls.Add(this.lbl_ServoMonitor2);
            this.flp_tp_IOControl.Controls.Add(this.lbl_ServoMonitor3);
            this.flp_tp_IOControl.Controls.Add(this.lbl_ServoMonitor4);
            this.flp_tp_IOControl.Controls.Add(this.btn_ClearPulseCounter);
            this.flp_tp_IOControl.Controls.Add(this.btn_ClearPosition);
            this.flp_tp_IOControl.Controls.Add(this.uc_SCLTestMonitor8);
            this.flp_tp_IOControl.Controls.Add(this.uc_SCLTestMonitor7);
            this.flp_tp_IOControl.Controls.Add(this.uc_SCLTestMonitor6);
            this.flp_tp_IOControl.Controls.Add(this.uc_SCLTestMonitor5);
            this.flp_tp_IOControl.Controls.Add(this.uc_SCLTestMonitor1);
            this.flp_tp_IOControl.Controls.Add(this.uc_SCLTestMonitor4);
            this.flp_tp_IOControl.Controls.Add(this.uc_SCLTestMonitor2);
            this.flp_tp_IOControl.Controls.Add(this.uc_SCLTestMonitor3);
            this.flp_tp_IOControl.Name = "flp_tp_IOControl";
            //
            // btn_ClearPositionError
            //
            this.btn_ClearPositionError.Name = "btn_ClearPositionError";
            this.btn_ClearPositionError.AutoSize = true;
            this.btn_ClearPositionError.Text = "Clear Position Error";
            //
            // lbl_ServoMonitor1
            //
            this.lbl_ServoMonitor1.Name = "lbl_ServoMonitor1";
            this.lbl_ServoMonitor1.AutoSize = true;
            this.lbl_ServoMonitor1.Text = "";
            //
            // lbl_ServoMonitor2
            //
            this.lbl_ServoMonitor2.Name = "lbl_ServoMonitor2";
            this.lbl_ServoMonitor2.AutoSize = true;
            this.lbl_ServoMonitor2.Text = "";
            //
            // lbl_ServoMonitor3
            //
            this.lbl_ServoMonitor3.Name = "lbl_ServoMonitor3";
            this.lbl_ServoMonitor3.AutoSize = true;
            this.lbl_ServoMonitor3.Text = "";
            //
            // lbl_ServoMonitor4
            //
            this.lbl_ServoMonitor4.Name = "lbl_ServoMonitor4";
            this.lbl_ServoMonitor4.AutoSize = true;
            this.lbl_ServoMonitor4.Text = "";
            //
            // btn_ClearPulseCounter
            //
            this.btn_ClearPulseCounter.Name = "btn_ClearPulseCounter";
            this.btn_ClearPulseCounter.AutoSize = true;
            this.btn_ClearPulseCounter.Text = "Clear Pulse Counter";
            //
            // btn_ClearPosition
            //
            this.btn_ClearPosition.Name = "btn_ClearPosition";
            this.btn_ClearPosition.AutoSize = true;
            this.btn_ClearPosition.Text = "Clear Position";
            //
            // uc_SCLTestMonitor8
            //
            this.uc_SCLTestMonitor8.Name = "uc_SCLTestMonitor8";
            this.uc_SCLTestMonitor8.Size = new System.Drawing.Size(200, 60);
            //
            // uc_SCLTestMonitor7
            //
            this.uc_SCLTestMonitor7.Name = "uc_SCLTestMonitor7";
            this.uc_SCLTestMonitor7.Size = new System.Drawing.Size(200, 60);
            //
            // uc_SCLTestMonitor6
            //
            this.uc_SCLTestMonitor6.Name = "uc_SCLTestMonitor6";
            this.uc_SCLTestMonitor6.Size = new System.Drawing.Size(200, 60);
            //
            // uc_SCLTestMonitor5
            //
            this.uc_SCLTestMonitor5.Name = "uc_SCLTestMonitor5";
            this.uc_SCLTestMonitor5.Size = new System.Drawing.Size(200, 60);
            //
            // uc_SCLTestMonitor1
            //
            this.uc_SCLTestMonitor1.Name = "uc_SCLTestMonitor1";
            this.uc_SCLTestMonitor1.Size = new System.Drawing.Size(200, 60);
            //
            // uc_SCLTestMonitor4
            //
            this.uc_SCLTestMonitor4.Name = "uc_SCLTestMonitor4";
            this.uc_SCLTestMonitor4.Size = new System.Drawing.Size(200, 60);
            //
            // uc_SCLTestMonitor2
            //
            this.uc_SCLTestMonitor2.Name = "uc_SCLTestMonitor2";
            this.uc_SCLTestMonitor2.Size = new System.Drawing.Size(200, 60);
            //
            // uc_SCLTestMonitor3
            //
            this.uc_SCLTestMonitor3.Name = "uc_SCLTestMonitor3";
            this.uc_SCLTestMonitor3.Size = new System.Drawing.Size(200, 60);
            //
            // tp_Scope
            //
            this.tp_Scope.Name = "tp_Scope";
            this.tp_Scope.Text = "Scope";
            //
            // AGxWCP6MS8
            //
            this.AGxWCP6MS8.Controls.Add(this.flp_AGxWCP6MS8);
            this.AGxWCP6MS8.Controls.Add(this.ts_QProgram);
            this.AGxWCP6MS8.Name = "AGxWCP6MS8";
            this.AGxWCP6MS8.Text = "Q Program";
            //
            // flp_AGxWCP6MS8
            //
            this.flp_AGxWCP6MS8.AutoScroll = true;
            this.flp_AGxWCP6MS8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_AGxWCP6MS8.Controls.Add(this.btn_QProgram_Execute);
            this.flp_AGxWCP6MS8.Controls.Add(this.btn_QProgram_Stop);
            this.flp_AGxWCP6MS8.Controls.Add(this.btn_QProgram_Download);
            this.flp_AGxWCP6MS8.Controls.Add(this.btn_QProgram_Upload);
            this.flp_AGxWCP6MS8.Controls.Add(this.btn_QProgram_SetPassword);
            this.flp_AGxWCP6MS8.Controls.Add(this.btn_QProgram_ClearProgram);
            this.flp_AGxWCP6MS8.Controls.Add(this.ucText18);
            this.flp_AGxWCP6MS8.Controls.Add(this.btn_LaunchSSProgrammer);
            this.flp_AGxWCP6MS8.Controls.Add(this.HvxpT4Hes5);
            this.flp_AGxWCP6MS8.Name = "flp_AGxWCP6MS8";
            //
            // btn_QProgram_Execute
            //
            this.btn_QProgram_Execute.Name = "btn_QProgram_Execute";
            this.btn_QProgram_Execute.AutoSize = true;
            this.btn_QProgram_Execute.Text = "Q Program Execute";
            this.btn_QProgram_Execute.Click += new System.EventHandler(this.QProgramExecute_Click);
            //
            // btn_QProgram_Stop
            //
            this.btn_QProgram_Stop.Name = "btn_QProgram_Stop";
            this.btn_QProgram_Stop.AutoSize = true;
            this.btn_QProgram_Stop.Text = "Q Program Stop";
            this.btn_QProgram_Stop.Click += new System.EventHandler(this.QProgramStop_Click);
            //
            // btn_QProgram_Download
            //
            this.btn_QProgram_Download.Name = "btn_QProgram_Download";
            this.btn_QProgram_Download.AutoSize = true;
            this.btn_QProgram_Download.Text = "Q Program Download";
            this.btn_QProgram_Download.Click += new System.EventHandler(this.QProgramDownloadAll_Click);
            //
            // btn_QProgram_Upload
            //
            this.btn_QProgram_Upload.Name = "btn_QProgram_Upload";
            this.btn_QProgram_Upload.AutoSize = true;
            this.btn_QProgram_Upload.Text = "Q Program Upload";
            //
            // btn_QProgram_SetPassword
            //
            this.btn_QProgram_SetPassword.Name = "btn_QProgram_SetPassword";
            this.btn_QProgram_SetPassword.AutoSize = true;
            this.btn_QProgram_SetPassword.Text = "Q Program Set Password";
            //
            // btn_QProgram_ClearProgram
            //
            this.btn_QProgram_ClearProgram.Name = "btn_QProgram_ClearProgram";
            this.btn_QProgram_ClearProgram.AutoSize = true;
            this.btn_QProgram_ClearProgram.Text = "Q Program Clear Program";
            //
            // ucText18
            //
            this.ucText18.Name = "ucText18";
            this.ucText18.AutoSize = true;
            this.ucText18.Text = "Register Usage";
            this.ucText18.DoubleClick += new System.EventHandler(this.ucText18_DoubleClick);
            //
            // btn_LaunchSSProgrammer
            //
            this.btn_LaunchSSProgrammer.Name = "btn_LaunchSSProgrammer";
            this.btn_LaunchSSProgrammer.AutoSize = true;
            this.btn_LaunchSSProgrammer.Text = "Launch SS Programmer";
            this.btn_LaunchSSProgrammer.Click += new System.EventHandler(this.btn_LaunchSSProgrammer_Click);
            //
            // HvxpT4Hes5
            //
            this.HvxpT4Hes5.Name = "HvxpT4Hes5";
            this.HvxpT4Hes5.Size = new System.Drawing.Size(900, 520);
            //
            // ts_QProgram
            //
            this.ts_QProgram.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.tsbtnOpenTrajectoryFile,
                this.tsbtnSaveInfo,
                this.tsbtnPrintTrace,
                this.tsbtnUploadTrace
            });
            this.ts_QProgram.Name = "ts_QProgram";
            //
            // tsbtnOpenTrajectoryFile
            //
            this.tsbtnOpenTrajectoryFile.Name = "tsbtnOpenTrajectoryFile";
            this.tsbtnOpenTrajectoryFile.Text = "Open Trajectory File";
            this.tsbtnOpenTrajectoryFile.Click += new System.EventHandler(this.tsbtnOpenTrajectoryFile_Click);
            //
            // tsbtnSaveInfo
            //
            this.tsbtnSaveInfo.Name = "tsbtnSaveInfo";
            this.tsbtnSaveInfo.Text = "Save Info";
            this.tsbtnSaveInfo.Click += new System.EventHandler(this.tsbtnSaveInfo_Click);
            //
            // tsbtnPrintTrace
            //
            this.tsbtnPrintTrace.Name = "tsbtnPrintTrace";
            this.tsbtnPrintTrace.Text = "Print Trace";
            this.tsbtnPrintTrace.Click += new System.EventHandler(this.tsbtnPrintTrace_Click);
            //
            // tsbtnUploadTrace
            //
            this.tsbtnUploadTrace.Name = "tsbtnUploadTrace";
            this.tsbtnUploadTrace.Text = "Upload Trace";
            this.tsbtnUploadTrace.Click += new System.EventHandler(this.tsbtnUploadTrace_Click);
            //
            // tp_DataRegister
            //
            this.tp_DataRegister.Controls.Add(this.flp_tp_DataRegister);
            this.tp_DataRegister.Controls.Add(this.ts_DataRegister);
            this.tp_DataRegister.Name = "tp_DataRegister";
            this.tp_DataRegister.Text = "Data Registers";
            //
            // flp_tp_DataRegister
            //
            this.flp_tp_DataRegister.AutoScroll = true;
            this.flp_tp_DataRegister.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_tp_DataRegister.Controls.Add(this.grd_DataRegister);
            this.flp_tp_DataRegister.Name = "flp_tp_DataRegister";
            //
            // ts_DataRegister
            //
            this.ts_DataRegister.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.saveToolStripButton
            });
            this.ts_DataRegister.Name = "ts_DataRegister";
            //
            // saveToolStripButton
            //
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Text = "Save";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            //
            // grd_DataRegister
            //
            this.grd_DataRegister.Name = "grd_DataRegister";
            this.grd_DataRegister.Size = new System.Drawing.Size(640, 320);
            this.grd_DataRegister.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grd_DataRegister_BeforeEdit);
            this.grd_DataRegister.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grd_DataRegister_AfterEdit);
            this.grd_DataRegister.ValidateEdit += new C1.Win.C1FlexGrid.ValidateEditEventHandler(this.grd_DataRegister_ValidateEdit);
            //
            // tp_FullClosedLoop
            //
            this.tp_FullClosedLoop.Controls.Add(this.flp_tp_FullClosedLoop);
            this.tp_FullClosedLoop.Name = "tp_FullClosedLoop";
            this.tp_FullClosedLoop.Text = "Full Closed Loop";
            //
            // flp_tp_FullClosedLoop
            //
            this.flp_tp_FullClosedLoop.AutoScroll = true;
            this.flp_tp_FullClosedLoop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_tp_FullClosedLoop.Controls.Add(this.nud_FC_TransmissionConstant);
            this.flp_tp_FullClosedLoop.Controls.Add(this.nud_FC_MaxOffsetPerRev);
            this.flp_tp_FullClosedLoop.Controls.Add(this.rb_FC_PEFaultNotUsed);
            this.flp_tp_FullClosedLoop.Controls.Add(this.nud_FC_PEFault);
            this.flp_tp_FullClosedLoop.Controls.Add(this.rb_FC_PEFaultUsed);
            this.flp_tp_FullClosedLoop.Controls.Add(this.cmb_SecondaryEncoderResolutionUnit);
            this.flp_tp_FullClosedLoop.Controls.Add(this.uc_FCFault);
            this.flp_tp_FullClosedLoop.Name = "flp_tp_FullClosedLoop";
            //
            // nud_FC_TransmissionConstant
            //
            this.nud_FC_TransmissionConstant.Name = "nud_FC_TransmissionConstant";
            this.nud_FC_TransmissionConstant.ValueChanged += new System.EventHandler(this.nud_FC_TransmissionConstant_ValueChanged);
            //
            // nud_FC_MaxOffsetPerRev
            //
            this.nud_FC_MaxOffsetPerRev.Name = "nud_FC_MaxOffsetPerRev";
            this.nud_FC_MaxOffsetPerRev.ValueChanged += new System.EventHandler(this.nud_FC_MaxOffsetPerRev_ValueChanged);
            //
            // rb_FC_PEFaultNotUsed
            //
            this.rb_FC_PEFaultNotUsed.Name = "rb_FC_PEFaultNotUsed";
            this.rb_FC_PEFaultNotUsed.AutoSize = true;
            this.rb_FC_PEFaultNotUsed.Text = "FC PE Fault Not Used";
            this.rb_FC_PEFaultNotUsed.CheckedChanged += new System.EventHandler(this.rb_FC_PEFaultNotUsed_CheckedChanged);
            //
            // nud_FC_PEFault
            //
            this.nud_FC_PEFault.Name = "nud_FC_PEFault";
            this.nud_FC_PEFault.ValueChanged += new System.EventHandler(this.FC_MaxPositionErrorThreshold_ValueChanged);
            //
            // rb_FC_PEFaultUsed
            //
            this.rb_FC_PEFaultUsed.Name = "rb_FC_PEFaultUsed";
            this.rb_FC_PEFaultUsed.AutoSize = true;
            this.rb_FC_PEFaultUsed.Text = "FC PE Fault Used";
            this.rb_FC_PEFaultUsed.CheckedChanged += new System.EventHandler(this.rb_FC_PEFaultUsed_CheckedChanged);
            //
            // cmb_SecondaryEncoderResolutionUnit
            //
            this.cmb_SecondaryEncoderResolutionUnit.Name = "cmb_SecondaryEncoderResolutionUnit";
            this.cmb_SecondaryEncoderResolutionUnit.SelectedIndexChanged += new System.EventHandler(this.cmb_SecondaryEncoderResolutionUnit_SelectedIndexChanged);
            //
            // uc_FCFault
            //
            this.uc_FCFault.Name = "uc_FCFault";
            this.uc_FCFault.Size = new System.Drawing.Size(320, 240);
            //
            // tp_QProgramStatus
            //
            this.tp_QProgramStatus.Name = "tp_QProgramStatus";
            this.tp_QProgramStatus.Text = "Q Program Status";
            //
            // pnl_Status
            //
            this.pnl_Status.Controls.Add(this.yLjWPjPndD);
            this.pnl_Status.Controls.Add(this.UserImage);
            this.pnl_Status.Controls.Add(this.GlobalLogout);
            this.pnl_Status.Controls.Add(this.pb_ProgressBar);
            this.pnl_Status.AutoSize = true;
            this.pnl_Status.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Status.Name = "pnl_Status";
            //
            // yLjWPjPndD
            //
            this.yLjWPjPndD.Name = "yLjWPjPndD";
            this.yLjWPjPndD.AutoSize = true;
            this.yLjWPjPndD.Text = "";
            //
            // UserImage
            //
            this.UserImage.Name = "UserImage";
            //
            // GlobalLogout
            //
            this.GlobalLogout.Name = "GlobalLogout";
            this.GlobalLogout.AutoSize = true;
            this.GlobalLogout.Text = "Global Logout";
            //
            // pb_ProgressBar
            //
            this.pb_ProgressBar.Name = "pb_ProgressBar";
            this.pb_ProgressBar.Size = new System.Drawing.Size(200, 20);
            //
            // VvJpnxlQ4A
            //
            this.VvJpnxlQ4A.Name = "VvJpnxlQ4A";
            this.VvJpnxlQ4A.Text = "Second Encoder";
            //
            // XhBqsUv7bK
            //
            this.XhBqsUv7bK.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.doc_PrintPage);
            //
            // tmr_Main
            //
            this.tmr_Main.Tick += new System.EventHandler(this.tmr_Main_Tick);
            //
            // MainForm
            //
            this.ClientSize = new System.Drawing.Size(1280, 860);
            this.Controls.Add(this.GoCqm732aI);
            this.Controls.Add(this.pnl_Status);
            this.Controls.Add(this.pnl_Header);
            this.Controls.Add(this.ts_Control);
            this.Controls.Add(this.mnu_Main);
            this.MainMenuStrip = this.mnu_Main;
            this.Name = "MainForm";
            this.Text = "MainForm";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
