/*
 * Event handlers on MainForm that keep the custom setting controls in step with
 * AppSettings.CurrentOtherConfigDataInfo and open the help file. Most handlers read a stored
 * field, read the matching property of c3AqnlmUy0, WVjqhZStFe, mHmq7ELlg7 or c5a7z8jDhx, and pass
 * both values to DataSyncHelper.SetControlDataSyncColor. That call also gets AppSettings' DataSyn,
 * DataSynOK and DataChanged colours and a fallback colour. Thin dataSyncHandlerNN, BindChange and
 * OnUC wrappers only forward to these handlers. The shared flag isUpdatingControls is raised while
 * one control is written from code, so handlers that test it skip their work during that write.
 * uc_Input_SetBtn_Click edits the inputFilterValues array through a NumberInputForm dialog.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

using ELLATRO.STBConfigurator.Common;
using static ELLATRO.STBConfigurator.Common.AppEnum;
using static ELLATRO.STBConfigurator.Common.AppConst;
using ELLATRO.STBConfigurator.BLL;

using ELLATRO.Globalization;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;

using ELLATRO.STBConfigurator.Model;
using ELLATRO.STBConfigurator.AppMain.CommonUI;

using ELLATRO.QProgramPlatform;

namespace ELLATRO.STBConfigurator.AppMain
{
    public partial class MainForm : Form
    {
        #region Display UI

        #region uc_ControlModeSCL
        /// <summary>
        /// Handles the Q program auto-execute checkbox on c3AqnlmUy0. It copies the value to
        /// WA6UbIhnsW, colours the checkbox against the stored operation mode, then refreshes the
        /// jog input status.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void uc_ControlModeSCL_AutoExecuteQProgramCheckedChanged(object sender, EventArgs e)
        {
            // While a control is being written from code, this returns before WA6UbIhnsW, the
            // colour or the jog status are touched.
            if (this.isUpdatingControls)
            {
                return;
            }

            if (this.c3AqnlmUy0.AutoExecuteQProgram != this.WA6UbIhnsW.Checked)
            {
                // WA6UbIhnsW follows this control, never the reverse. isUpdatingControls is set while the
                // checkbox is changed from code, so handlers that test it, including this one,
                // return at once instead of running again.
                this.isUpdatingControls = true;
                this.WA6UbIhnsW.Checked = this.c3AqnlmUy0.AutoExecuteQProgram;
                this.isUpdatingControls = false;
            }

            // The stored side of the comparison is whether OPERATION_MODE equals the SCL flag
            // exactly. Any other value, including one with extra bits set, counts as false.
            bool flag = AppSettings.CurrentOtherConfigDataInfo.OPERATION_MODE.Value == (int)OperationModeBitFlag.SCL;
            bool flag2 = this.c3AqnlmUy0.AutoExecuteQProgram;
            // The checkbox value goes first and the stored flag second. Transparent is passed as
            // the fallback colour.
            DataSyncHelper.SetControlDataSyncColor(c3AqnlmUy0.IAutoExecuteQProgramBackColor, flag2, flag, AppSettings.DataSyn,
                                                                                                                                                                                AppSettings.DataSynOK, AppSettings.DataChanged, Color.Transparent);

            // Runs last, once WA6UbIhnsW and the colour are settled. It passes null for both the
            // sender and the event args.
            UpdateJogInputStatus(null, null);
        }  
        /// <summary>
        /// Forwards to the auto-execute handler with the same sender and args, so both events
        /// behave the same way.
        /// </summary>
        private void OnUC_SCLTerminal_Enable_Changed(object sender, EventArgs e) { uc_ControlModeSCL_AutoExecuteQProgramCheckedChanged(sender, e); }
        #endregion

        #region UC_UserManual

        /// <summary>
        /// Opens the user manual topic in a CHM help file. The file and topic keyword are picked
        /// from AppSettings.Company and the current language.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void uc_UserManual_CreateUserManual(object e, EventArgs i)
        {
            string str = string.Empty;
            string navigationKeyword = string.Empty;

            // For CompanyFlag.AMP, one file and keyword are used whatever the language. Otherwise
            // the CH language name selects the CHT pair, and every other language falls back to
            // the ENG pair.
            if (AppSettings.Company == CompanyFlag.AMP)
            {
                // The path is a plain string concatenation, not Path.Combine.
                // Application.StartupPath has no trailing separator, so each file-name constant
                // must begin with one for the file to be found.
                str = Application.StartupPath + AppConst.CHMFileName;
                navigationKeyword = AppConst.UserManual_NavigationKeyword;
            }
            else
            {
                if (AppSettings.CurrentLanguage == CommonConstant.LanguageName_CH)
                {
                    str = Application.StartupPath + AppConst.CHMFileName_CHT;
                    navigationKeyword = AppConst.UserManual_NavigationKeyword_CHT;
                }
                else
                {
                    str = Application.StartupPath + AppConst.CHMFileName_ENG;
                    navigationKeyword = AppConst.UserManual_NavigationKeyword_ENG;
                }
            }

            // If the file is missing, the user gets a localized information box and no help window
            // opens.
            if (!File.Exists(str))
            {
                MessageBox.Show(Language.GetMessage(DefinedMessage.HelpFileNotExists.ToString()), 
                                Language.GetMessage(DefinedMessage.Info.ToString()),
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Asterisk);
            }
            else
            {
                // Opens the CHM on the topic named by navigationKeyword, with this form as the
                // owner.
                Help.ShowHelp(this, str, HelpNavigator.Topic, navigationKeyword);
            }
        }

        #endregion

        #region uc_ControlModeModbus

        /// <summary>
        /// Colours the Modbus transmit-delay field by comparing WVjqhZStFe.TransmitDelay with the
        /// stored ACK_DELAY. White is the fallback colour.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void uc_ControlModeModbus_ResponseDelaySettingValueSyn(object e, EventArgs i)
        {
            DataSyncHelper.SetControlDataSyncColor(WVjqhZStFe.ITransmitDelayBackColor,
                                                                                                    WVjqhZStFe.TransmitDelay,
                                                                                                    AppSettings.CurrentOtherConfigDataInfo.ACK_DELAY.Value, 
                                                                                                    AppSettings.DataSyn,
                                                                                                    AppSettings.DataSynOK,
                                                                                                    AppSettings.DataChanged, 
                                                                                                    Color.White);
        }
        private void dataSyncHandler35(object sender, EventArgs e) { uc_ControlModeModbus_ResponseDelaySettingValueSyn(sender, e); }

        /// <summary>
        /// Colours the 32-bit word-order selector by comparing the IEEE754 swap bit in PROTOCOL
        /// with WVjqhZStFe.WordOrder32Bit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void uc_ControlModeModbus_Word32BitSettingValueSyn(object e, EventArgs i)
        {
            // PROTOCOL is masked with the On flag and divided by it. For an On value with one bit
            // set, the result is 1 when that bit is set in PROTOCOL and 0 when it is clear,
            // whatever the other bits hold.
            int curr = (AppSettings.CurrentOtherConfigDataInfo.PROTOCOL.Value & (int)ModbusSwapForIEEE754OP.On) / (int)ModbusSwapForIEEE754OP.On;
            int target = (int)WVjqhZStFe.WordOrder32Bit;
            // Here the stored bit is passed first and the control's numeric WordOrder32Bit second.
            // Transparent is the fallback colour.
            DataSyncHelper.SetControlDataSyncColor(WVjqhZStFe.IWordOrder32BitBackColor, curr, target, AppSettings.DataSyn,
                                                                                                                                            AppSettings.DataSynOK, AppSettings.DataChanged, Color.Transparent);
        }
        private void dataSyncHandler36(object sender, EventArgs e) { uc_ControlModeModbus_Word32BitSettingValueSyn(sender, e); }

        /// <summary>
        /// Does the same work as the SCL auto-execute handler, but for WVjqhZStFe, and also calls
        /// SyncInputFunction. It has two entry points, dataSyncHandler37 and
        /// ucControlModeModbus_AutoExecuteQProgramCheckedChanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void uc_ControlModeModbus_AutoExecuteQProgramCheckedChanged(object sender, EventArgs e)
        {
            // Writes made from code under isUpdatingControls stop here, so SyncInputFunction and
            // the colouring do not run for them.
            if (this.isUpdatingControls)
            {
                return;
            }

            if (this.WVjqhZStFe.AutoExecuteQProgram != this.WA6UbIhnsW.Checked)
            {
                this.isUpdatingControls = true;
                this.WA6UbIhnsW.Checked = this.WVjqhZStFe.AutoExecuteQProgram;
                this.isUpdatingControls = false;
            }

            // SyncInputFunction runs after WA6UbIhnsW has taken the new value and before the
            // colour and jog status are updated.
            SyncInputFunction();
            
            // The stored side is true only when OPERATION_MODE equals the Modbus flag exactly.
            bool flag = AppSettings.CurrentOtherConfigDataInfo.OPERATION_MODE.Value == (int)OperationModeBitFlag.Modbus;
            bool flag2 = this.WVjqhZStFe.AutoExecuteQProgram;
            DataSyncHelper.SetControlDataSyncColor(WVjqhZStFe.IAutoExecuteQProgramBackColor, flag2, flag, AppSettings.DataSyn,
                                                                                                                                                                                AppSettings.DataSynOK, AppSettings.DataChanged, Color.Transparent);

            UpdateJogInputStatus(null, null);
        }
        /// <summary>
        /// Both wrappers forward to the Modbus auto-execute handler unchanged.
        /// </summary>
        private void dataSyncHandler37(object sender, EventArgs e) { uc_ControlModeModbus_AutoExecuteQProgramCheckedChanged(sender, e); }
        private void ucControlModeModbus_AutoExecuteQProgramCheckedChanged(object sender, EventArgs e) { uc_ControlModeModbus_AutoExecuteQProgramCheckedChanged(sender, e); }

        /// <summary>
        /// Colours the axis high/low selector by comparing the control's AxisHighLow, taken as an
        /// int, with the stored AXISHIGHLOW.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void uc_ControlModeModbus_AxisHighLowSelectedIndexChanged(object e, EventArgs i)
        {
            int curr = AppSettings.CurrentOtherConfigDataInfo.AXISHIGHLOW.Value;
            // The control value is cast to the AxisHighLow enum and then to int. The comparison
            // therefore uses its numeric value, and the control value is passed first.
            int target = (int)(AxisHighLow)WVjqhZStFe.AxisHighLow;
            DataSyncHelper.SetControlDataSyncColor(WVjqhZStFe.IAxisHighLowBackColor, target, curr, AppSettings.DataSyn,
                                                                                                                                    AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        private void dataSyncHandler38(object sender, EventArgs e) { uc_ControlModeModbus_AxisHighLowSelectedIndexChanged(sender, e); }

        #endregion

        #region uc_UserManual
        /// <summary>
        /// Works like uc_UserManual_CreateUserManual and picks the same help files, but it opens
        /// the AxisInfo topic keywords instead of the UserManual ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void uc_UserManualForAxisInfo_CreateUserManual(object e, EventArgs i)
        {
            string str = string.Empty;
            string navigationKeyword = string.Empty;

            // The choice is the same: AMP uses the single file, otherwise CH selects CHT and
            // anything else selects ENG.
            if (AppSettings.Company == CompanyFlag.AMP)
            {
                str = Application.StartupPath + AppConst.CHMFileName;
                navigationKeyword = AppConst.AxisInfo_NavigationKeyword;
            }
            else
            {
                if (AppSettings.CurrentLanguage == CommonConstant.LanguageName_CH)
                {
                    str = Application.StartupPath + AppConst.CHMFileName_CHT;
                    navigationKeyword = AppConst.AxisInfo_NavigationKeyword_CHT;
                }
                else
                {
                    str = Application.StartupPath + AppConst.CHMFileName_ENG;
                    navigationKeyword = AppConst.AxisInfo_NavigationKeyword_ENG;
                }
            }

            if (!File.Exists(str))
            {
                MessageBox.Show(Language.GetMessage(DefinedMessage.HelpFileNotExists.ToString()), 
                                Language.GetMessage(DefinedMessage.Info.ToString()),
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Asterisk);
            }
            else
            {
                Help.ShowHelp(this, str, HelpNavigator.Topic, navigationKeyword);
            }
        }

        #endregion

        #region uc_otherSetting_CANopenSetting
        /// <summary>
        /// Colours the CANopen node ID range selector by comparing the numeric NodeIDRange with the
        /// stored CANID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void uc_otherSetting_CANopenSetting_NodeIDRangeSelectedIndexChanged(object e, EventArgs i)
        {
            // The whole CANID value is compared, with no masking or shifting. This differs from
            // the node ID and bit-rate handlers below, which split CANID.
            int curr = AppSettings.CurrentOtherConfigDataInfo.CANID.Value;
            int target = (int)(CANopenNodeIDRange)mHmq7ELlg7.NodeIDRange;
            DataSyncHelper.SetControlDataSyncColor(mHmq7ELlg7.IIDRangeBackColor, target, curr, AppSettings.DataSyn,
                                                                                                                                                          AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        private void dataSyncHandler39(object sender, EventArgs e) { uc_otherSetting_CANopenSetting_NodeIDRangeSelectedIndexChanged(sender, e); }

        /// <summary>
        /// Colours the CANopen node ID field by comparing mHmq7ELlg7.NodeID with the low byte of
        /// the stored CANID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void uc_otherSetting_CANopenSetting_NodeIDValueChanged(object e, EventArgs i)
        {
            // Masking with 255 keeps only the low eight bits. For example, CANID 773 (3 × 256 + 5)
            // gives a node ID of 5.
            int curr = AppSettings.CurrentOtherConfigDataInfo.CANID.Value & (255);
            int target = (int)mHmq7ELlg7.NodeID;
            DataSyncHelper.SetControlDataSyncColor(mHmq7ELlg7.IIDBackColor, target, curr, AppSettings.DataSyn,
                                                                                                                                              AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        private void dataSyncHandler40(object sender, EventArgs e) { uc_otherSetting_CANopenSetting_NodeIDValueChanged(sender, e); }

        /// <summary>
        /// Colours the CANopen bit-rate selector by comparing the numeric BitRate with the stored
        /// CANID divided by 256.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void uc_otherSetting_CANopenSetting_BitRateSelectedIndexChanged(object e, EventArgs i)
        {
            // Integer division by 256 drops the low byte that holds the node ID. For example,
            // CANID 773 gives a bit-rate value of 3.
            int curr = AppSettings.CurrentOtherConfigDataInfo.CANID.Value / (256);
            int target = (int)(CANopenBitRate)mHmq7ELlg7.BitRate;
            DataSyncHelper.SetControlDataSyncColor(mHmq7ELlg7.IBitRateBackColor, target, curr, AppSettings.DataSyn,
                                                                                                                                            AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        private void dataSyncHandler41(object sender, EventArgs e) { uc_otherSetting_CANopenSetting_BitRateSelectedIndexChanged(sender, e); }

        #endregion

        #region SCL/Modbus  

        /// <summary>
        /// Opens a dialog to edit one inputFilterValues slot, chosen by the button index and the
        /// current layout. On OK it writes the result back to that same slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void uc_Input_SetBtn_Click(object sender, IndexEventArgs e)
        {
            // Stays 0 when no slot is mapped for this layout and index, so the dialog then opens
            // with 0.
            int cmd = 0;

            //SCL
            if (this.is4X3YLayout)
            {
                // Button index N always reads slot N - 1 of inputFilterValues. On this path only indexes
                // 1 to 4 are mapped, and any other index leaves cmd at 0.
                switch (e.Index)
                {
                    case 1:  //设置SCL模式设置第一个输入口的输入端口  
                        cmd = this.inputFilterValues[0];
                        break;
                    case 2:  //设置SCL模式设置第二个输入口的输入端口  
                        cmd = this.inputFilterValues[1];
                        break;                   
                    case 3:  //设置ModbusRTU模式设置第一个输入口的输入端口  
                        cmd = this.inputFilterValues[2];
                        break;
                    case 4:  //设置ModbusRTU模式设置第二个输入口的输入端口 
                        cmd = this.inputFilterValues[3];
                        break;
                }
            }
            else if (this.is8X4YLayout)
            {
                // On the 8X4Y layout, AC drives use the same index-to-slot mapping as the 4X3Y
                // layout, covering indexes 1 to 4 only.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                {
                    switch (e.Index)
                    {
                        case 1:  //设置SCL模式设置第一个输入口的输入端口  
                            cmd = this.inputFilterValues[0];
                            break;
                        case 2:  //设置SCL模式设置第二个输入口的输入端口  
                            cmd = this.inputFilterValues[1];
                            break;
                        case 3:  //设置ModbusRTU模式设置第一个输入口的输入端口  
                            cmd = this.inputFilterValues[2];
                            break;
                        case 4:  //设置ModbusRTU模式设置第二个输入口的输入端口 
                            cmd = this.inputFilterValues[3];
                            break;
                    }
                }
                else
                {
                    // For other drives on the 8X4Y layout, only indexes 3 to 8 are mapped, and
                    // indexes 1 and 2 read nothing. This path needs inputFilterValues to hold at
                    // least eight slots.
                    switch (e.Index)
                    {
                        case 3:  //设置SCL模式设置第一个输入口的输入端口  
                            cmd = this.inputFilterValues[2];
                            break;
                        case 4:  //设置SCL模式设置第二个输入口的输入端口  
                            cmd = this.inputFilterValues[3];
                            break;
                        case 5:  //设置SCL模式设置第三个输入口输入端口  
                            cmd = this.inputFilterValues[4];
                            break;
                        case 6:  //设置SCL模式设置第四个输入口的输入端口  
                            cmd = this.inputFilterValues[5];
                            break;
                        case 7:  //设置ModbusRTU模式设置第一个输入口的输入端口 
                            cmd = this.inputFilterValues[6];
                            break;
                        case 8:  //设置ModbusRTU模式设置第二个输入口的输入端口  
                            cmd = this.inputFilterValues[7];
                            break;
                    }
                }
            }
            
            // The dialog opens preloaded with the current slot value and only accepts 0 to 10000.
            // If neither is4X3YLayout nor is8X4YLayout is set, it still opens with 0.
            NumberInputForm numberInputForm = new NumberInputForm(e.Index);
            numberInputForm.Text = string.Format("Set Input-{0}", e.Index);
            numberInputForm.MaxValueForValidate = 10000;
            numberInputForm.MinValueForValidate = 0;
            numberInputForm.Value = cmd;

            // Cancelling the dialog leaves inputFilterValues unchanged. If the index is not mapped
            // for the layout, an accepted value is dropped as well.
            if (DialogResult.OK == numberInputForm.ShowDialog())
            {
                cmd = numberInputForm.Value;

                // The write-back uses exactly the same layout test and index mapping as the read
                // above, so a value always returns to the slot it came from.
                if (this.is4X3YLayout)
                {
                    switch (e.Index)
                    {
                        case 1:  //设置SCL模式设置第一个输入口的输入端口  
                            this.inputFilterValues[0] = cmd;
                            break;
                        case 2:  //设置SCL模式设置第二个输入口的输入端口  
                            this.inputFilterValues[1] = cmd;
                            break;                     
                        case 3:  //设置ModbusRTU模式设置第一个输入口的输入端口  
                            this.inputFilterValues[2] = cmd;
                            break;
                        case 4:  //设置ModbusRTU模式设置第二个输入口的输入端口  
                            this.inputFilterValues[3] = cmd;
                            break;
                    }
                }
                else if (this.is8X4YLayout)
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsACDrive_YN)
                    {
                        switch (e.Index)
                        {
                            case 1:  //设置SCL模式设置第一个输入口的输入端口  
                                this.inputFilterValues[0] = cmd;
                                break;
                            case 2:  //设置SCL模式设置第二个输入口的输入端口  
                                this.inputFilterValues[1] = cmd;
                                break;                      
                            case 3:  //设置ModbusRTU模式设置第一个输入口的输入端口  
                                this.inputFilterValues[2] = cmd;
                                break;
                            case 4:  //设置ModbusRTU模式设置第二个输入口的输入端口  
                                this.inputFilterValues[3] = cmd;
                                break;
                        }
                    }
                    else
                    {
                        switch (e.Index)
                        {
                            case 3:  //设置SCL模式设置第一个输入口的输入端口  
                                this.inputFilterValues[2] = cmd;
                                break;
                            case 4:  //设置SCL模式设置第二个输入口的输入端口  
                                this.inputFilterValues[3] = cmd;
                                break;
                            case 5:  //设置SCL模式设置第三个输入口输入端口  
                                this.inputFilterValues[4] = cmd;
                                break;
                            case 6:  //设置SCL模式设置第四个输入口的输入端口  
                                this.inputFilterValues[5] = cmd;
                                break;
                            case 7:  //设置ModbusRTU模式设置第一个输入口的输入端口  
                                this.inputFilterValues[6] = cmd;
                                break;
                            case 8:  //设置ModbusRTU模式设置第二个输入口的输入端口  
                                this.inputFilterValues[7] = cmd;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles a change to input option 1 on the 4X3Y layout. It forces input option 2 to the
        /// same numeric option, updates the limit descriptions, and colours both selectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InputOption1ValueChanged(object e, EventArgs i)
        {
            // Both options must be set, since option 2 is read and may be rewritten even when only
            // option 1 changed.
            if (this.c5a7z8jDhx.InputOption1 == null || this.c5a7z8jDhx.InputOption2 == null)
            {
                return;
            }

            // Option pairing and colouring only run when is4X3YLayout is set; otherwise the handler
            // does nothing.
            if (!this.is4X3YLayout)
            {
                return;
            }

            WorkModeForAll workMode = this.WorkMode;

            var limitIndex = 0;
            // currValue and targetValue2 both hold DEFINE_LIMITS, so each selector is compared
            // against the same stored limit setting.
            var currValue = AppSettings.CurrentOtherConfigDataInfo.DEFINE_LIMITS.Value; ;
            var targetValue = 0;
            int targetValue2 = AppSettings.CurrentOtherConfigDataInfo.DEFINE_LIMITS.Value;
            int targetValue3 = 0;
            // If EnumInputOption1 is not InputOption4X3Y_1, nothing else happens, not even the
            // limit 1 description.
            if (this.c5a7z8jDhx.EnumInputOption1 == typeof(InputOption4X3Y_1))
            {
                InputOption4X3Y_1 option1 = (InputOption4X3Y_1)this.c5a7z8jDhx.InputOption1;
                limitIndex = (int)option1;
                // The limit 1 description is set before option 2 is checked, so it is updated even
                // when EnumInputOption2 is some other type.
                LimitDescriptionHelper.SetLimit1Description(this, limitIndex, 1);
                targetValue = (int)option1;

                if (this.c5a7z8jDhx.EnumInputOption2 == typeof(InputOption4X3Y_2))
                {
                    InputOption4X3Y_2 option2 = (InputOption4X3Y_2)this.c5a7z8jDhx.InputOption2;
                    // Enum casts keep the underlying number, so the two options are compared by
                    // their numeric values.
                    if (option1 != (InputOption4X3Y_1)option2)
                    {
                        // The previous value of isUpdatingControls is saved and restored rather than reset
                        // to false. If this runs inside another change made under isUpdatingControls, the
                        // flag stays set for that caller.
                        bool flag = this.isUpdatingControls;
                        this.isUpdatingControls = true;
                        // The double cast carries option1's number into option2's enum type.
                        // Option2 is then read back from the control, so the colour uses whatever
                        // value the control now holds.
                        this.c5a7z8jDhx.InputOption2 = (InputOption4X3Y_2)(InputOption4X3Y_1)option1;
                        option2 = (InputOption4X3Y_2)this.c5a7z8jDhx.InputOption2;
                        this.isUpdatingControls = flag;
                    }
                    // The limit 2 description uses limitIndex, which comes from option1, and so
                    // always matches the value just forced into option 2.
                    LimitDescriptionHelper.SetLimit2Description(this, limitIndex, 2);
                    targetValue3 = (int)option2;
                    // Option 1 is compared with DEFINE_LIMITS, and option 2 with that same value.
                    // For example, with DEFINE_LIMITS at 2 and both options at 2, both selectors
                    // get the same result.
                    DataSyncHelper.SetControlDataSyncColor(this.c5a7z8jDhx.IInputOption1BackColor, targetValue, currValue, AppSettings.DataSyn, AppSettings.DataSynOK,
                                                                                                                                                                          AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(this.c5a7z8jDhx.IInputOption2BackColor, targetValue3, targetValue2, AppSettings.DataSyn, AppSettings.DataSynOK,
                                                                                                                                                                          AppSettings.DataChanged, Color.White);
                }
            }

        }
        private void BindChangeFor4X3Y_Input1(object sender, EventArgs e) { InputOption1ValueChanged(sender, e); }
        private void dataSyncHandler42(object sender, EventArgs e) { InputOption1ValueChanged(sender, e); }

        /// <summary>
        /// Mirrors InputOption1ValueChanged: a change to input option 2 forces option 1 to match.
        /// Both descriptions are then set in one SetLimitDescription call, and both selectors are
        /// coloured.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InputOption2ValueChanged(object e, EventArgs i)
        {
            if (this.c5a7z8jDhx.InputOption1 == null || this.c5a7z8jDhx.InputOption2 == null)
            {
                return;
            }

            if (!this.is4X3YLayout)
            {
                return;
            }

            WorkModeForAll workMode = this.WorkMode;

            var limitIndex = 0;
            var currValue = AppSettings.CurrentOtherConfigDataInfo.DEFINE_LIMITS.Value;
            var targetValue = 0;
            int targetValue2 = AppSettings.CurrentOtherConfigDataInfo.DEFINE_LIMITS.Value;
            int targetValue3 = 0;
            // If EnumInputOption2 is not InputOption4X3Y_2, this handler does nothing more.
            if (this.c5a7z8jDhx.EnumInputOption2 == typeof(InputOption4X3Y_2))
            {
                InputOption4X3Y_2 option2 = (InputOption4X3Y_2)this.c5a7z8jDhx.InputOption2;
                limitIndex = (int)option2;
                targetValue3 = (int)option2;

                InputOption4X3Y_1 option1 = (InputOption4X3Y_1)this.c5a7z8jDhx.InputOption1;
                // Compared as ints, so, for example, option 1 at 3 and option 2 at 3 count as
                // equal even though they are different enum types.
                if ((int)option1 != (int)option2)
                {
                    // Uses the same save-and-restore of isUpdatingControls around the write as the
                    // option 1 handler.
                    bool flag = this.isUpdatingControls;
                    this.isUpdatingControls = true;
                    this.c5a7z8jDhx.InputOption1 = (InputOption4X3Y_1)(InputOption4X3Y_2)option2;
                    option1 = (InputOption4X3Y_1)this.c5a7z8jDhx.InputOption1;
                    this.isUpdatingControls = flag;
                }

                // limitIndex comes from option2, and the numbers 1 and 2 select both limit
                // descriptions.
                LimitDescriptionHelper.SetLimitDescription(this, limitIndex, 1, 2);
                targetValue = (int)option1;
                // targetValue is read from option1 after any forced write, so both colours reflect
                // the matched pair.
                DataSyncHelper.SetControlDataSyncColor(this.c5a7z8jDhx.IInputOption1BackColor, targetValue, currValue, AppSettings.DataSyn, AppSettings.DataSynOK,
                                                                                                                                                                      AppSettings.DataChanged, Color.White);
                DataSyncHelper.SetControlDataSyncColor(this.c5a7z8jDhx.IInputOption2BackColor, targetValue3, targetValue2, AppSettings.DataSyn, AppSettings.DataSynOK,
                                                                                                                                                                      AppSettings.DataChanged, Color.White);
            }
        }
        private void BindChangeFor4X3Y_Input2(object sender, EventArgs e) { InputOption2ValueChanged(sender, e); }
        private void dataSyncHandler43(object sender, EventArgs e) { InputOption2ValueChanged(sender, e); }

        /// <summary>
        /// Handles a change to input option 3. On the 4X3Y layout it updates the Input-3 status
        /// text, then colours the selector by comparing its value with a value derived from the
        /// stored settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InputOption3ValueChanged(object e, EventArgs i)
        {
            if (this.c5a7z8jDhx.InputOption3 == null)
            {
                return;
            }

            // The Input-3 status text is set before isUpdatingControls is tested, so it also follows
            // changes made from code. Only the colouring below is skipped while the flag is set.
            WorkModeForAll workMode = this.WorkMode;
            //SCL
            if (this.is4X3YLayout)
            {
                // In SCL work mode with Q program auto-execute off on c3AqnlmUy0, the option is
                // read as the SCL-mode enum. Both of its NotUsed values show general purpose.
                if (workMode == WorkModeForAll.SCL && !this.c3AqnlmUy0.AutoExecuteQProgram)
                {
                    InputOption4X3Y_3ForSCLMode option4X3Y_3ForSCLMode = (InputOption4X3Y_3ForSCLMode)this.c5a7z8jDhx.InputOption3;
                    if (option4X3Y_3ForSCLMode == InputOption4X3Y_3ForSCLMode.NotUsedServoOff || option4X3Y_3ForSCLMode == InputOption4X3Y_3ForSCLMode.NotUsedServoOn)
                    {
                        // Item 2 of uc_InputStatus is the third entry, which is labelled Input-3.
                        this.uc_InputStatus.SetItemText(2, string.Format("Input-3: {0}", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        this.uc_InputStatus.SetItemText(2, string.Format("Input-3: {0}", AppConst.InputOutputDescription.ServoOn));
                    }
                }
                else
                {
                    // In every other work mode, only InputOption4X3Y_3.NotUsed shows general
                    // purpose. Any other value shows ServoOn.
                    InputOption4X3Y_3 option4X3Y_3 = (InputOption4X3Y_3)this.c5a7z8jDhx.InputOption3;
                    if (option4X3Y_3 == InputOption4X3Y_3.NotUsed)
                    {
                        this.uc_InputStatus.SetItemText(2, string.Format("Input-3: {0}", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        this.uc_InputStatus.SetItemText(2, string.Format("Input-3: {0}", AppConst.InputOutputDescription.ServoOn));
                    }
                }
            }

            if (this.isUpdatingControls)
            {
                return;
            }
            // Unlike the status text, the colouring below runs on any layout. currValue is the
            // option that the stored OPERATION_MODE and SERVO_ENABLE correspond to.
            var currValue = 0;
            var limitValue = 0;
            if (workMode == WorkModeForAll.SCL && !this.c3AqnlmUy0.AutoExecuteQProgram)
            {
                // In manual SCL, a JOG operation mode maps straight to ServoOn without looking at
                // SERVO_ENABLE.
                if (AppSettings.CurrentOtherConfigDataInfo.OPERATION_MODE.Value == (int)OperationModeBitFlag.JOG)
                {
                    currValue = (int)InputOption4X3Y_3.ServoOn;
                }
                else
                {
                    // SERVO_ENABLE below OperationModeSCLServoOff maps to NotUsed if it equals
                    // External, or to Servo for any other value. A value at or above the threshold
                    // gives ServoOnResetAlarm.
                    if (AppSettings.CurrentOtherConfigDataInfo.SERVO_ENABLE.Value < (int)ServoEnableSignal.OperationModeSCLServoOff)
                    {
                        if (AppSettings.CurrentOtherConfigDataInfo.SERVO_ENABLE.Value == (int)ServoEnableSignal.External)
                        {
                            currValue = (int)InputOption4X3Y_3.NotUsed;
                        }
                        else
                        {
                            currValue = (int)InputOption4X3Y_3.Servo;
                        }
                    }
                    else
                    {
                        currValue = (int)InputOption4X3Y_3.ServoOnResetAlarm;
                    }
                }
                limitValue = (int)(InputOption4X3Y_3ForSCLMode)this.c5a7z8jDhx.InputOption3;
            }
            else if (workMode == WorkModeForAll.Modbus && !this.WVjqhZStFe.AutoExecuteQProgram)
            {
                if (AppSettings.CurrentOtherConfigDataInfo.OPERATION_MODE.Value == (int)OperationModeBitFlag.ModbusJOG)
                {
                    currValue = (int)InputOption4X3Y_3.ServoOn;
                }
                else
                {
                    if (AppSettings.CurrentOtherConfigDataInfo.SERVO_ENABLE.Value < (int)ServoEnableSignal.OperationModeSCLServoOff)
                    {
                        if (AppSettings.CurrentOtherConfigDataInfo.SERVO_ENABLE.Value == (int)ServoEnableSignal.External)
                        {
                            currValue = (int)InputOption4X3Y_3.NotUsed;
                        }
                        else
                        {
                            currValue = (int)InputOption4X3Y_3.Servo;
                        }
                    }
                    else
                    {
                        currValue = (int)InputOption4X3Y_3.ServoOnResetAlarm;
                    }
                }
                limitValue = (int)(InputOption4X3Y_3ForSCLMode)this.c5a7z8jDhx.InputOption3;
            }
            else
            {
                // Outside manual SCL or Modbus there is no jog check, and a SERVO_ENABLE at or
                // above the threshold maps to ResetAlarm instead of ServoOnResetAlarm.
                if (AppSettings.CurrentOtherConfigDataInfo.SERVO_ENABLE.Value < (int)ServoEnableSignal.OperationModeSCLServoOff)
                {
                    if (AppSettings.CurrentOtherConfigDataInfo.SERVO_ENABLE.Value == (int)ServoEnableSignal.External)
                    {
                        currValue = (int)InputOption4X3Y_3.NotUsed;
                    }
                    else
                    {
                        currValue = (int)InputOption4X3Y_3.Servo;
                    }
                }
                else
                {
                    // For example, with WorkMode neither SCL nor Modbus and SERVO_ENABLE at or
                    // above OperationModeSCLServoOff, currValue becomes ResetAlarm.
                    currValue = (int)InputOption4X3Y_3.ResetAlarm;
                }
            }

            // The selector's value is compared by its number as an InputOption4X3Y_3, against the
            // derived currValue.
            limitValue = (int)(InputOption4X3Y_3)this.c5a7z8jDhx.InputOption3;
            DataSyncHelper.SetControlDataSyncColor(this.c5a7z8jDhx.IInputOption3BackColor, limitValue, currValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        private void BindChangeFor4X3Y_Input3(object sender, EventArgs e) { InputOption3ValueChanged(sender, e); }
        private void dataSyncHandler44(object sender, EventArgs e) { InputOption3ValueChanged(sender, e); }

        /// <summary>
        /// Handles a change to input option 4. It updates the Input-4 status text on the 4X3Y
        /// layout, hides ChangeSpeed4, and colours the selector against a value derived from
        /// ALARM_RESET.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InputOption4ValueChanged(object e, EventArgs i)
        {
            if (this.c5a7z8jDhx.InputOption4 == null)
            {
                return;
            }

            WorkModeForAll workMode = this.WorkMode;

            if (this.is4X3YLayout)
            {
                // Item 3 of uc_InputStatus is the fourth entry. NotUsed shows general purpose, and
                // any other option shows reset alarm.
                if ((InputOption4X3Y_4)this.c5a7z8jDhx.InputOption4 == InputOption4X3Y_4.NotUsed)
                {
                    this.uc_InputStatus.SetItemText(3, string.Format("Input-4: {0}", AppConst.InputOutputDescription.GeneralPurpose));
                }
                else
                {
                    this.uc_InputStatus.SetItemText(3, string.Format("Input-4: {0}", AppConst.InputOutputDescription.ResetAlarm));
                }
            }

            // The Input-4 status text above is set even under isUpdatingControls; only the colouring is
            // skipped.
            if (this.isUpdatingControls)
            {
                return;
            }

            // The colouring runs on any layout, not just 4X3Y.
            var currValue = 0;
            var limitValue = 0;
            // ALARM_RESET is tested against the ServoEnableSignal values. Below
            // OperationModeSCLServoOff it maps to NotUsed if it equals External, otherwise to
            // Reset; at or above the threshold it maps to ResetAlarm.
            if (AppSettings.CurrentOtherConfigDataInfo.ALARM_RESET.Value < (int)ServoEnableSignal.OperationModeSCLServoOff)
            {
                if (AppSettings.CurrentOtherConfigDataInfo.ALARM_RESET.Value == (int)ServoEnableSignal.External)
                {
                    currValue = (int)InputOption4X3Y_4.NotUsed;
                }
                else
                {
                    currValue = (int)InputOption4X3Y_4.Reset;
                }
            }
            else
            {
                currValue = (int)InputOption4X3Y_4.ResetAlarm;
            }

            limitValue = (int)(InputOption4X3Y_4)this.c5a7z8jDhx.InputOption4;
            // ChangeSpeed4 is hidden on every change that gets past isUpdatingControls, whichever option
            // is chosen.
            this.c5a7z8jDhx.ChangeSpeed4Visible = false;
            DataSyncHelper.SetControlDataSyncColor(this.c5a7z8jDhx.IInputOption4BackColor, limitValue, currValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        private void BindChangeFor4X3Y_Input4(object sender, EventArgs e) { InputOption4ValueChanged(sender, e); }
        private void dataSyncHandler45(object sender, EventArgs e) { InputOption4ValueChanged(sender, e); }

        /// <summary>
        /// Colours the ChangeSpeed4 field by comparing it with the stored CHANGE_VM_VELOCITY as
        /// doubles. It does not test isUpdatingControls, so it also runs for writes made from code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ChangeSpeed4ValueChanged(object e, EventArgs i)
        {
            // The colouring is skipped until input option 4 has a value, even though only
            // ChangeSpeed4 is compared.
            if (this.c5a7z8jDhx.InputOption4 != null)
            {
                double currValue = AppSettings.CurrentOtherConfigDataInfo.CHANGE_VM_VELOCITY.Value;
                double targetValue = this.c5a7z8jDhx.ChangeSpeed4;
                DataSyncHelper.SetControlDataSyncColor(this.c5a7z8jDhx.IChangeSpeed4BackColor, targetValue, currValue, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }
        /// <summary>
        /// Forwards to ChangeSpeed4ValueChanged unchanged.
        /// </summary>
        private void dataSyncHandler46(object sender, EventArgs e) { ChangeSpeed4ValueChanged(sender, e); }
        #endregion

        #endregion

     
    }
}
