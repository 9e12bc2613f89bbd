/*
 * Handles changes to the input option selectors of an 8X4Y drive: the paired limit inputs 3 and 4,
 * input 5 (servo on, change speed or emergency stop, by work mode) and input 6 (alarm reset). Each
 * handler first exits if its option is null, and then works in two stages. While _canChangedData
 * is true, it rewrites the input's status label and, where the input now takes a job, moves the
 * home switch selector off its any-limit entry. Unless _IndicateNoDataChanged is set, it then
 * works out a pair of numbers and passes them to DataSyncHelper.SetControlDataSyncColor to colour
 * the selector's back colour. Small forwarding methods let each handler be attached under two
 * other event handler names.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using C1.Win.C1FlexGrid;
using ELLATRO.STBConfigurator.AppMain.CommonUI;
using ELLATRO.STBConfigurator.AppMain.Properties;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.STBConfigurator.Common;
using ELLATRO.STBConfigurator.DAL;
using ELLATRO.STBConfigurator.Model;
using ELLATRO.Comm;
using ELLATRO.QProgramPlatform;
using ELLATRO.WinControl;
using ELLATRO.ControlHelper;
using WorkModeForAll = ELLATRO.STBConfigurator.Common.AppEnum.WorkModeForAll;
using InputOption8X4Y_SS_3 = ELLATRO.STBConfigurator.Common.AppEnum.InputOption8X4Y_SS_3;
using InputOption8X4Y_SS_4 = ELLATRO.STBConfigurator.Common.AppEnum.InputOption8X4Y_SS_4;
using InputOption8X4Y_SS_5 = ELLATRO.STBConfigurator.Common.AppEnum.InputOption8X4Y_SS_5;
using InputOption8X4Y_SS_5ForSCLMode = ELLATRO.STBConfigurator.Common.AppEnum.InputOption8X4Y_SS_5ForSCLMode;
using InputOption8X4Y_SS_5ForVelocityMode = ELLATRO.STBConfigurator.Common.AppEnum.InputOption8X4Y_SS_5ForVelocityMode;
using InputOption8X4Y_SS_5_ForEtherCAT = ELLATRO.STBConfigurator.Common.AppEnum.InputOption8X4Y_SS_5_ForEtherCAT;
using InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop = ELLATRO.STBConfigurator.Common.AppEnum.InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop;
using InputOption8X4Y_SS_6 = ELLATRO.STBConfigurator.Common.AppEnum.InputOption8X4Y_SS_6;

namespace ELLATRO.STBConfigurator.AppMain
{
    public partial class MainForm : Form
    {
        // The input and output option handlers rewrite their labels only once MainForm_Load has run
        // (_bLoadForm), and skip the sync colouring while a change made by code itself is being
        // passed on.
        private bool _bLoadForm;
        /// <summary>
        /// Starts true. When false, each handler here skips its label, input 3/4 pairing and home
        /// switch stage, but it still colours the selector unless _IndicateNoDataChanged is set.
        /// </summary>
        private bool _canChangedData = true;
        /// <summary>
        /// When true, each handler returns right after its label stage, so no sync colour is set.
        /// EnumInputOption1Or2_SelectedValueChanged raises it only around its own write to
        /// InputOption3 and then puts back the earlier value rather than clearing it, so a setting
        /// made by an outer caller survives.
        /// </summary>
        private bool _IndicateNoDataChanged;

        // 在Input端口的选项发生变化的时候，看是哪个端口变化了还是两个端口都变化了
        [MethodImpl(MethodImplOptions.NoInlining)]
        void EnumInputOption1Or2_SelectedValueChanged(object sender, EventArgs e)
        {
            // Both options are unboxed to enum types below, so both must be set. If either is
            // null, nothing happens at all, not even colouring.
            if (_iOSettings.InputOption3 == null || _iOSettings.InputOption4 == null)
                return;

            if (_canChangedData)
            {
                // Ends up holding input 3's number after pairing, which then equals input 4's
                // number. It goes to the limit description helper together with the port numbers 3
                // and 4.
                int iop2Value = 0;
                // 确定是Input3和Input4变更了
                if (_iOSettings.EnumInputOption4 == typeof(InputOption8X4Y_SS_4))
                {
                    InputOption8X4Y_SS_3 inputOption3 = (InputOption8X4Y_SS_3)_iOSettings.InputOption3;
                    InputOption8X4Y_SS_4 inputOption4 = (InputOption8X4Y_SS_4)_iOSettings.InputOption4;
                    // Input 3 is kept equal to input 4 by casting input 4 to the input 3 enum, so
                    // the pairing goes by underlying number. For example, if input 4 holds the
                    // member numbered 5, input 3 is set to its own member numbered 5.
                    if (inputOption3 != (InputOption8X4Y_SS_3)inputOption4)
                    {
                        // The flag is saved, raised and restored around the write. If the write
                        // raises a change handler, that handler sees the flag and skips colouring.
                        bool previousNoDataChanged = _IndicateNoDataChanged;
                        _IndicateNoDataChanged = true;
                        _iOSettings.InputOption3 = (InputOption8X4Y_SS_3)inputOption4;
                        // Re-read after the write so that later steps use what the setter actually
                        // stored.
                        inputOption3 = (InputOption8X4Y_SS_3)_iOSettings.InputOption3;
                        _IndicateNoDataChanged = previousNoDataChanged;
                    }
                    iop2Value = (int)inputOption3;

                    // 这里只更新Limit那块的UI
                    LimitDescriptionHelper.SetLimitDescription(this, iop2Value, 3, 4);



                    //这里的内容，是KEY03 Home点是否有搞成EtherCat_YN，有搞了的话，就给换掉原来Home的IO口
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        // Runs only for drive models flagged IsEtherCat_YN. If the home switch
                        // selector shows the any-limit entry and input 4 now holds one of the
                        // eight X4 limit choices listed below, the selector is set back to
                        // AppSettings.DefaultHomeSwitchIndex. Other input 4 choices leave it as it
                        // is.
                        ComboBoxItem cbi = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                        // SelectedItem is null when nothing is selected; the home switch selection
                        // is then left alone.
                        if (null != cbi)
                        {
                            if (cbi.Text == AppConst.HomeSwitchSensorsText.HomeSwitchSensorsAnyLimit &&
                                (inputOption4 == InputOption8X4Y_SS_4.X3CWX4CCWLimitWhenClosed
                                || inputOption4 == InputOption8X4Y_SS_4.X3CWX4CCWLimitWhenOpen
                                || inputOption4 == InputOption8X4Y_SS_4.X4CCWLimitWhenClosed
                                || inputOption4 == InputOption8X4Y_SS_4.X4CCWLimitWhenOpen
                                || inputOption4 == InputOption8X4Y_SS_4.X3CCWX4CWLimitWhenClosed
                                || inputOption4 == InputOption8X4Y_SS_4.X3CCWX4CWLimitWhenOpen
                                || inputOption4 == InputOption8X4Y_SS_4.X4CWLimitWhenClosed
                                || inputOption4 == InputOption8X4Y_SS_4.X4CWLimitWhenOpen))
                            {
                                
                                cmb_HomeSwitchSensors.SelectedIndex = AppSettings.DefaultHomeSwitchIndex;
                            }
                        }
                    }
                }
            }

            if (_IndicateNoDataChanged) // 表示没有数据变更的情况下，有的话则不进行后续
                return;
            if (_iOSettings.EnumInputOption4 == typeof(InputOption8X4Y_SS_4))
            {
                InputOption8X4Y_SS_3 inputOption3 = (InputOption8X4Y_SS_3)_iOSettings.InputOption3;
                InputOption8X4Y_SS_4 inputOption4 = (InputOption8X4Y_SS_4)_iOSettings.InputOption4;
                // Both inputs are checked against the same DEFINE_LIMITS value. Because input 3
                // was paired to input 4 above, the two normally pass the same number and so get
                // the same state.
                DataSyncHelper.SetControlDataSyncColor(_iOSettings.IInputOption3BackColor, (int)inputOption3, AppSettings.CurrentOtherConfigDataInfo.DEFINE_LIMITS.Value,
                                               AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(_iOSettings.IInputOption4BackColor, (int)inputOption4, AppSettings.CurrentOtherConfigDataInfo.DEFINE_LIMITS.Value,
                                               AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }
        /// <summary>
        /// Both forwarders run the same handler, so an event wired to either name behaves the same
        /// as a direct input 3/4 change.
        /// </summary>
        private void BindChangeSSIFor8X4Y_Input4(object sender, EventArgs e) { EnumInputOption1Or2_SelectedValueChanged(sender, e); }
        private void dataSyncHandler24(object sender, EventArgs e) { EnumInputOption1Or2_SelectedValueChanged(sender, e); }

        // 在Input5端口的选项发生变化的时候
        [MethodImpl(MethodImplOptions.NoInlining)]
        void EnumInputOption5_SelectedValueChanged(object sender, EventArgs e)
        {
            // A null option exits before both the label and the colour stage, as in the input 3/4
            // handler.
            if (_iOSettings.InputOption5 == null)
                return;
            // Read once and used by both stages, so both stages branch on the same mode.
            WorkModeForAll workMode = this.WorkMode;

            if (_canChangedData)
            {
                // In SCL or Modbus with chk_DisableIO7Check unchecked, input 5 uses the SCL-mode
                // enum. Both NotUsed choices label item 4 (input 5, counted from zero) as general
                // purpose, and any other choice labels it as servo on. With the box ticked, these
                // modes fall through to the last branch instead.
                if (workMode == WorkModeForAll.SCL && chk_DisableIO7Check.Checked == false)
                {
                    InputOption8X4Y_SS_5ForSCLMode inputOption5 = (InputOption8X4Y_SS_5ForSCLMode)_iOSettings.InputOption5;
                    if (inputOption5 == InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOff
                        || inputOption5 == InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOn)
                    {
                        // 通用输入
                        uc_InputStatus.SetItemText(4, string.Format(AppX.SR.InputOfWho, AppConst.InputOutputDescription.GeneralPurpose));

                    }
                    else
                    {
                        // 在上位机完成Servo On的功能
                        uc_InputStatus.SetItemText(4, string.Format(AppX.SR.InputOfWho, AppConst.InputOutputDescription.ServoOn));
                    }
                }
                else if (workMode == WorkModeForAll.Modbus && chk_DisableIO7Check.Checked == false)
                {
                    InputOption8X4Y_SS_5ForSCLMode inputOption5 = (InputOption8X4Y_SS_5ForSCLMode)_iOSettings.InputOption5;
                    if (inputOption5 == InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOff || inputOption5 == InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOn)
                    {
                        // 通用输入
                        uc_InputStatus.SetItemText(4, string.Format(AppX.SR.InputOfWho, AppConst.InputOutputDescription.GeneralPurpose));

                    }
                    else
                    {
                        // 在上位机完成Servo On的功能
                        uc_InputStatus.SetItemText(4, string.Format(AppX.SR.InputOfWho, AppConst.InputOutputDescription.ServoOn));
                    }
                }
                else if (workMode == WorkModeForAll.EtherCat || workMode == WorkModeForAll.EthernetIP)
                {
                    // EtherCAT and EthernetIP share this branch but are split again inside.
                    // EthernetIP labels like SCL without looking at chk_DisableIO7Check.
                    if (workMode == WorkModeForAll.EtherCat)
                    {
                        // The old EtherCAT enum is assumed only while a drive is connected and
                        // IsLaterThan100Q is false. With no drive connected, the emergency-stop
                        // enum is used. On the old path, input 5 is always labelled general
                        // purpose.
                        if (AppState.DriveIsConnected && !AppSettings.IsLaterThan100Q)
                        {
                            InputOption8X4Y_SS_5_ForEtherCAT inputOption5 = (InputOption8X4Y_SS_5_ForEtherCAT)_iOSettings.InputOption5;


                            // 老模式
                            // 这里的内容，是KEY03 Home点是否有搞成EtherCat_YN，有搞了的话，就给换掉原来Home的IO口
                            ComboBoxItem cbi = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                            if (null != cbi)
                            {
                                // Any input 5 choice other than NotUsed clashes with the any-limit
                                // home selection, so the selector goes back to the default index.
                                // This check depends on the work mode here, not on the drive model
                                // flag.
                                if (cbi.Text == AppConst.HomeSwitchSensorsText.HomeSwitchSensorsAnyLimit &&
                                     !(inputOption5 == InputOption8X4Y_SS_5_ForEtherCAT.NotUsed))
                                {
                                    cmb_HomeSwitchSensors.SelectedIndex = AppSettings.DefaultHomeSwitchIndex;
                                }
                            }

                            // 通用输入
                            uc_InputStatus.SetItemText(4, string.Format(AppX.SR.InputOfWho, AppConst.InputOutputDescription.GeneralPurpose));
                        }
                        else
                        {
                            // 新模式
                            //第六个输入端口有Emergency Stop这个选项
                            InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop inputOption5 = (InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop)_iOSettings.InputOption5;
                            // Any choice except NotUsed labels input 5 as emergency stop. The home
                            // switch check that follows uses the same NotUsed test.
                            if (inputOption5 != InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.NotUsed)
                            {
                                uc_InputStatus.SetItemText(4, string.Format(AppX.SR.InputOfWho, AppConst.InputOutputDescription.EmgStop));

                            }
                            else
                            {
                                uc_InputStatus.SetItemText(4, string.Format(AppX.SR.InputOfWho, AppConst.InputOutputDescription.GeneralPurpose));

                            }
                            // 这里的内容，是KEY03 Home点是否有搞成EtherCat_YN，有搞了的话，就给换掉原来Home的IO口
                            ComboBoxItem cbi = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                             if (null != cbi)
                             {
                                 if (cbi.Text == AppConst.HomeSwitchSensorsText.HomeSwitchSensorsAnyLimit &&
                                     !(inputOption5 == InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.NotUsed))
                                  {
                                     cmb_HomeSwitchSensors.SelectedIndex = AppSettings.DefaultHomeSwitchIndex;
                                 }
                             }
                        }
                    }
                    else
                    {
                        InputOption8X4Y_SS_5ForSCLMode inputOption5 = (InputOption8X4Y_SS_5ForSCLMode)_iOSettings.InputOption5;
                        if (inputOption5 == InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOff || inputOption5 == InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOn)
                        {
                            // 通用输入
                            uc_InputStatus.SetItemText(4, string.Format(AppX.SR.InputOfWho, AppConst.InputOutputDescription.GeneralPurpose));

                        }
                        else
                        {
                            // 在上位机完成Servo On的功能
                            uc_InputStatus.SetItemText(4, string.Format(AppX.SR.InputOfWho, AppConst.InputOutputDescription.ServoOn));
                        }
                    }
                }
                else
                {
                    // This branch covers every other work mode, including Velocity, and also SCL
                    // or Modbus with chk_DisableIO7Check ticked. It reads the plain SS_5 enum:
                    // NotUsed means general purpose and any other choice means servo on.
                    InputOption8X4Y_SS_5 inputOption5 = (InputOption8X4Y_SS_5)_iOSettings.InputOption5;
                    if (inputOption5 == InputOption8X4Y_SS_5.NotUsed)
                    {
                        // 通用输入
                        uc_InputStatus.SetItemText(4, string.Format(AppX.SR.InputOfWho, AppConst.InputOutputDescription.GeneralPurpose));

                    }
                    else
                    {
                        // 在上位机完成Servo On的功能
                        uc_InputStatus.SetItemText(4, string.Format(AppX.SR.InputOfWho, AppConst.InputOutputDescription.ServoOn));
                    }
                    // Here the home switch reset depends on the drive model's IsEtherCat_YN flag
                    // and not on the work mode.
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        //这里的内容，是KEY03 Home点是否有搞成EtherCat_YN，有搞了的话，就给换掉原来Home的IO口
                        ComboBoxItem cbi = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                        if (null != cbi)
                        {
                            if (cbi.Text == AppConst.HomeSwitchSensorsText.HomeSwitchSensorsAnyLimit &&
                                !(inputOption5 == InputOption8X4Y_SS_5.NotUsed))
                            {
                                cmb_HomeSwitchSensors.SelectedIndex = AppSettings.DefaultHomeSwitchIndex;
                            }
                        }
                    }
                }
            }

            if (_IndicateNoDataChanged) // 表示没有数据变更的情况下，有的话则不进行后续
                return;

            // Colour stage: exactly one branch below sets these two numbers, and the pair goes to
            // SetControlDataSyncColor at the end. If no branch assigns them, both stay 0.
            int iop5Value = 0;
            int serverEnableKeyIntValue = 0;

            // 第5行是通用输入，也包括伺服 On
            if (workMode == WorkModeForAll.Velocity)
            {
                // 当前是速度模式
                InputOption8X4Y_SS_5ForVelocityMode inputOption5 = (InputOption8X4Y_SS_5ForVelocityMode)_iOSettings.InputOption5;
                // The change-speed field is shown only when input 5 is ChangeSpeedTo. The other
                // branches hide it, except EtherCAT's emergency-stop path, which leaves it as it
                // was.
                _iOSettings.ChangeSpeed5Visible = inputOption5 == InputOption8X4Y_SS_5ForVelocityMode.ChangeSpeedTo;
                // TwoSpeeds_YN overrides SERVO_ENABLE and always gives 6. Otherwise SERVO_ENABLE 1
                // gives 1, any other value below 3 (such as 0 or 2) gives 2, and 3 or more gives
                // 3. For example, SERVO_ENABLE 4 gives 3.
                if (AppSettings.CurrentOtherConfigDataInfo.TwoSpeeds_YN)
                {
                    // 两速
                    serverEnableKeyIntValue = 6;
                }
                else
                {
                    // 非两速
                    if (AppSettings.CurrentOtherConfigDataInfo.SERVO_ENABLE.Value < 3)
                    {
                        if (AppSettings.CurrentOtherConfigDataInfo.SERVO_ENABLE.Value == 1)
                        {
                            serverEnableKeyIntValue = 1;
                        }
                        else
                        {
                            serverEnableKeyIntValue = 2;
                        }
                    }
                    else
                    {
                        serverEnableKeyIntValue = 3;
                    }
                }

                iop5Value = (int)inputOption5;
            }
            else if (workMode == WorkModeForAll.SCL && chk_DisableIO7Check.Checked == false)
            {
                // SCL 模式
                InputOption8X4Y_SS_5ForSCLMode inputOption5 = (InputOption8X4Y_SS_5ForSCLMode)_iOSettings.InputOption5;
                _iOSettings.ChangeSpeed5Visible = false;
                // OPERATION_MODE 5 gives 5 directly. Any other mode uses the same SERVO_ENABLE
                // mapping as Velocity. SCL with chk_DisableIO7Check ticked skips this branch and
                // reaches the last one.
                if (AppSettings.CurrentOtherConfigDataInfo.OPERATION_MODE.Value == 5)
                {
                    serverEnableKeyIntValue = 5;
                }
                else
                {
                    if (AppSettings.CurrentOtherConfigDataInfo.SERVO_ENABLE.Value < 3)
                    {
                        if (AppSettings.CurrentOtherConfigDataInfo.SERVO_ENABLE.Value == 1)
                        {
                            serverEnableKeyIntValue = 1;
                        }
                        else
                        {
                            serverEnableKeyIntValue = 2;
                        }
                    }
                    else
                    {
                        serverEnableKeyIntValue = 3;
                    }
                }
                iop5Value = (int)(InputOption8X4Y_SS_5ForSCLMode)_iOSettings.InputOption5;
            }
            else if (workMode == WorkModeForAll.EthernetIP)
            {
                // With the box unchecked, EthernetIP builds both numbers from the config.
                // NotUsedServoOff gives key 5 and the OPERATION_MODE value. NotUsedServoOn adds
                // offsets to a base, and other choices use the plain mapping.
                if (chk_DisableIO7Check.Checked == false)
                {
                    InputOption8X4Y_SS_5ForSCLMode inputOption5 = (InputOption8X4Y_SS_5ForSCLMode)_iOSettings.InputOption5;
                    _iOSettings.ChangeSpeed5Visible = false;
                    if (inputOption5 == InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOff)
                    {
                        serverEnableKeyIntValue = 5;
                        iop5Value = AppSettings.CurrentOtherConfigDataInfo.OPERATION_MODE.Value;
                    }
                    else if (inputOption5 == InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOn)
                    {
                        // Worked case: SERVO_ENABLE 1 gives key 2+1=3, SERVO_ENABLE 0 or 2 gives
                        // 2+2=4, and 3 or more gives 2+3=5. With OPERATION_MODE 4, iop5Value
                        // becomes 4 plus input 5's own enum number.
                        serverEnableKeyIntValue = 2;
                        iop5Value = AppSettings.CurrentOtherConfigDataInfo.OPERATION_MODE.Value;
                        if (AppSettings.CurrentOtherConfigDataInfo.SERVO_ENABLE.Value < 3)
                        {
                            if (AppSettings.CurrentOtherConfigDataInfo.SERVO_ENABLE.Value == 1)
                            {
                                serverEnableKeyIntValue++;
                            }
                            else
                            {
                                serverEnableKeyIntValue+=2;
                            }
                        }
                        else
                        {
                            serverEnableKeyIntValue += 3;
                        }
                        iop5Value+=(int)(InputOption8X4Y_SS_5ForSCLMode)_iOSettings.InputOption5;

                    }
                    else
                    {
                        // Any other SCL-mode choice uses the plain SERVO_ENABLE mapping, paired
                        // with input 5's own number.
                        if (AppSettings.CurrentOtherConfigDataInfo.SERVO_ENABLE.Value < 3)
                        {
                            if (AppSettings.CurrentOtherConfigDataInfo.SERVO_ENABLE.Value == 1)
                            {
                                serverEnableKeyIntValue = 1;
                            }
                            else
                            {
                                serverEnableKeyIntValue = 2;
                            }
                        }
                        else
                        {
                            serverEnableKeyIntValue = 3;
                        }
                        iop5Value = (int)(InputOption8X4Y_SS_5ForSCLMode)_iOSettings.InputOption5;
                    }
                }
                else
                {
                    // With chk_DisableIO7Check ticked, input 5 holds the SS_5 enum. NotUsed gives
                    // key 7 with the OPERATION_MODE value, and any other choice uses the plain
                    // SERVO_ENABLE mapping.
                    InputOption8X4Y_SS_5 inputOption5 = (InputOption8X4Y_SS_5)_iOSettings.InputOption5;
                    _iOSettings.ChangeSpeed5Visible = false;
                    if (inputOption5 == InputOption8X4Y_SS_5.NotUsed)
                    {
                        serverEnableKeyIntValue = 7;
                        iop5Value = AppSettings.CurrentOtherConfigDataInfo.OPERATION_MODE.Value;
                    }
                    else
                    {
                        if (AppSettings.CurrentOtherConfigDataInfo.SERVO_ENABLE.Value < 3)
                        {
                            if (AppSettings.CurrentOtherConfigDataInfo.SERVO_ENABLE.Value == 1)
                            {
                                serverEnableKeyIntValue = 1;
                            }
                            else
                            {
                                serverEnableKeyIntValue = 2;
                            }
                        }
                        else
                        {
                            serverEnableKeyIntValue = 3;
                        }
                        iop5Value = (int)(InputOption8X4Y_SS_5ForSCLMode)_iOSettings.InputOption5;
                    }
                }

            }
            else if (workMode == WorkModeForAll.Modbus)
            {
                // Modbus follows the EthernetIP layout with other keys. With the box unchecked,
                // NotUsedServoOff gives 10. NotUsedServoOn starts at 8 and adds 1, 2 or 3 by
                // SERVO_ENABLE, giving 9, 10 or 11, plus the same OPERATION_MODE offset on
                // iop5Value.
                if (chk_DisableIO7Check.Checked == false)
                {
                    InputOption8X4Y_SS_5ForSCLMode inputOption5 = (InputOption8X4Y_SS_5ForSCLMode)_iOSettings.InputOption5;
                    _iOSettings.ChangeSpeed5Visible = false;
                    if (inputOption5 == InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOff)
                    {
                        serverEnableKeyIntValue = 10;
                        iop5Value = AppSettings.CurrentOtherConfigDataInfo.OPERATION_MODE.Value;
                    }
                    else if (inputOption5 == InputOption8X4Y_SS_5ForSCLMode.NotUsedServoOn)
                    {
                        serverEnableKeyIntValue = 8;
                        iop5Value = AppSettings.CurrentOtherConfigDataInfo.OPERATION_MODE.Value;
                        if (AppSettings.CurrentOtherConfigDataInfo.SERVO_ENABLE.Value < 3)
                        {
                            if (AppSettings.CurrentOtherConfigDataInfo.SERVO_ENABLE.Value == 1)
                            {
                                serverEnableKeyIntValue++;
                            }
                            else
                            {
                                serverEnableKeyIntValue += 2;
                            }
                        }
                        else
                        {
                            serverEnableKeyIntValue += 3;
                        }
                        iop5Value += (int)(InputOption8X4Y_SS_5ForSCLMode)_iOSettings.InputOption5;
                    }
                    else
                    {
                        if (AppSettings.CurrentOtherConfigDataInfo.SERVO_ENABLE.Value < 3)
                        {
                            if (AppSettings.CurrentOtherConfigDataInfo.SERVO_ENABLE.Value == 1)
                            {
                                serverEnableKeyIntValue = 1;
                            }
                            else
                            {
                                serverEnableKeyIntValue = 2;
                            }
                        }
                        else
                        {
                            serverEnableKeyIntValue = 3;
                        }
                        iop5Value = (int)(InputOption8X4Y_SS_5ForSCLMode)_iOSettings.InputOption5;
                    }
                }
                else
                {
                    // With the box ticked, NotUsed gives key 9 and the OPERATION_MODE value. Other
                    // choices use the plain mapping.
                    InputOption8X4Y_SS_5 inputOption5 = (InputOption8X4Y_SS_5)_iOSettings.InputOption5;
                    _iOSettings.ChangeSpeed5Visible = false;
                    if (inputOption5 == InputOption8X4Y_SS_5.NotUsed)
                    {
                        serverEnableKeyIntValue = 9;
                        iop5Value = AppSettings.CurrentOtherConfigDataInfo.OPERATION_MODE.Value;
                    }
                    else
                    {
                        if (AppSettings.CurrentOtherConfigDataInfo.SERVO_ENABLE.Value < 3)
                        {
                            if (AppSettings.CurrentOtherConfigDataInfo.SERVO_ENABLE.Value == 1)
                            {
                                serverEnableKeyIntValue = 1;
                            }
                            else
                            {
                                serverEnableKeyIntValue = 2;
                            }
                        }
                        else
                        {
                            serverEnableKeyIntValue = 3;
                        }
                        iop5Value = (int)(InputOption8X4Y_SS_5ForSCLMode)_iOSettings.InputOption5;
                    }
                }

            
            }
            else if (workMode == WorkModeForAll.EtherCat)
            {
                // This branch is chosen by which enum type is bound to input 5, not by connection
                // state as in the label stage. If neither type matches, both numbers stay 0 and
                // still go to the colour call.
                if (_iOSettings.EnumInputOption5 == typeof(InputOption8X4Y_SS_5_ForEtherCAT))
                {
                    InputOption8X4Y_SS_5_ForEtherCAT inputOption5 = (InputOption8X4Y_SS_5_ForEtherCAT)_iOSettings.InputOption5;
                    _iOSettings.ChangeSpeed5Visible = false;

                    // 老模式
                    if (AppSettings.CurrentOtherConfigDataInfo.OPERATION_MODE.Value == 5)
                    {
                        serverEnableKeyIntValue = 3;
                    }
                    else
                    {
                        serverEnableKeyIntValue = 3;
                    }
                    iop5Value = (int)(InputOption8X4Y_SS_5ForSCLMode)_iOSettings.InputOption5;
                }
                else if (_iOSettings.EnumInputOption5 == typeof(InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop))
                {
                    // 新模式
                    InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop inputOption5 = (InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop)_iOSettings.InputOption5;
                    // EmgStopWhenClosed gives 1, EmgStopWhenOpen gives 2, and anything else,
                    // NotUsed included, gives 3. The other number comes straight from
                    // EMERGENCY_STOP_MI, with no mapping.
                    if (inputOption5 == InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.EmgStopWhenClosed)
                    {
                        iop5Value = 1;
                    }
                    else if (inputOption5 == InputOption8X4Y_STF_5_ForEtherCAT_WithEmgStop.EmgStopWhenOpen)
                    {
                        iop5Value = 2;
                    }
                    else
                    {
                        iop5Value = 3;
                    }
                    serverEnableKeyIntValue = AppSettings.CurrentOtherConfigDataInfo.EMERGENCY_STOP_MI.Value;
                }
            }
            else
            {
                // 其它模式
                InputOption8X4Y_SS_5 inputOption5 = (InputOption8X4Y_SS_5)_iOSettings.InputOption5;
                // Last branch, also reached by SCL with chk_DisableIO7Check ticked.
                _iOSettings.ChangeSpeed5Visible = false;
                // 伺服类型
                if (AppSettings.CurrentOtherConfigDataInfo.SERVO_ENABLE.Value < 3)
                {
                    if (AppSettings.CurrentOtherConfigDataInfo.SERVO_ENABLE.Value == 2)
                    {
                        serverEnableKeyIntValue = 2;
                    }
                    else
                    {
                        serverEnableKeyIntValue = 1;
                    }
                }
                else
                {
                    serverEnableKeyIntValue = 3;
                }

                iop5Value = (int)(InputOption8X4Y_SS_5)_iOSettings.InputOption5;
            }
            // Runs for every work mode once the label stage is done, unless _IndicateNoDataChanged
            // stopped the handler earlier.
            DataSyncHelper.SetControlDataSyncColor(_iOSettings.IInputOption5BackColor, iop5Value, serverEnableKeyIntValue,
                                          AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

        }
        /// <summary>
        /// Both forwarders run the input 5 handler unchanged.
        /// </summary>
        private void BindChangeSSIFor8X4Y_Input5(object sender, EventArgs e) { EnumInputOption5_SelectedValueChanged(sender, e); }
        private void dataSyncHandler25(object sender, EventArgs e) { EnumInputOption5_SelectedValueChanged(sender, e); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void EnumInputOption6_SelectedValueChanged(object sender, EventArgs e)
        {
            // A null option exits before both stages.
            if (_iOSettings.InputOption6 == null)
                return;

            if (_canChangedData)
            {
                // The label for input 6 sits at item 5. NotUsed means general purpose, and any
                // other choice means alarm reset, whatever the work mode.
                InputOption8X4Y_SS_6 inputOption6 = (InputOption8X4Y_SS_6)_iOSettings.InputOption6;
                if (inputOption6 == InputOption8X4Y_SS_6.NotUsed)
                {
                    // 通用输入
                    uc_InputStatus.SetItemText(5, string.Format(AppX.SR.InputOfWho, AppConst.InputOutputDescription.GeneralPurpose));

                }
                else
                {
                    // 在上位机完成 Alarm Reset 的功能
                    uc_InputStatus.SetItemText(5, string.Format(AppX.SR.InputOfWho, AppConst.InputOutputDescription.ResetAlarm));
                }

                // As for inputs 4 and 5, a used input 6 moves the home switch selector off the
                // any-limit entry, but only for drive models flagged IsEtherCat_YN.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    //这里的内容，是KEY03 Home点是否有搞成EtherCat_YN，有搞了的话，就给换掉原来Home的IO口
                    ComboBoxItem cbi = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                    if (null != cbi)
                    {
                        if (cbi.Text == AppConst.HomeSwitchSensorsText.HomeSwitchSensorsAnyLimit &&
                            !(inputOption6 == InputOption8X4Y_SS_6.NotUsed))
                        {
                            cmb_HomeSwitchSensors.SelectedIndex = AppSettings.DefaultHomeSwitchIndex;
                        }
                    }
                }
            }

            if (_IndicateNoDataChanged) // 表示没有数据变更的情况下，有的话则不进行后续
                return;

           
            int serverEnableKeyIntValue = 0;
            // ALARM_RESET is mapped like SERVO_ENABLE: 1 gives 1, other values below 3 give 2, and
            // 3 or more gives 3. For example, 0 gives 2 and 5 gives 3. The work mode plays no part
            // for input 6.
            if (AppSettings.CurrentOtherConfigDataInfo.ALARM_RESET.Value < 3)
            {
                if (AppSettings.CurrentOtherConfigDataInfo.ALARM_RESET.Value == 1)
                {
                    serverEnableKeyIntValue = 1;
                }
                else
                {
                    serverEnableKeyIntValue = 2;
                }
            }
            else
            {
                serverEnableKeyIntValue = 3;
            }
            // Input 6's own enum number is paired with the mapped key for colouring.
            int iop6Value = (int)(InputOption8X4Y_SS_6)_iOSettings.InputOption6;
            DataSyncHelper.SetControlDataSyncColor(_iOSettings.IInputOption6BackColor, iop6Value, serverEnableKeyIntValue,
                                          AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);


        }
        /// <summary>
        /// Both forwarders run the input 6 handler unchanged.
        /// </summary>
        private void BindChangeSSIFor8X4Y_Input6(object sender, EventArgs e) { EnumInputOption6_SelectedValueChanged(sender, e); }
        private void dataSyncHandler26(object sender, EventArgs e) { EnumInputOption6_SelectedValueChanged(sender, e); }
    }
}
