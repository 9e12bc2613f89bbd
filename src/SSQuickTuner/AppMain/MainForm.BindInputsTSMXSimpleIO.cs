/*
 * Keeps the I/O option controls in step with the selected drive model, its work mode, its
 * connection state and its firmware flags. Each Bind method targets one option control held in a
 * field of this form. For each channel it sets a display name and the enum type whose values the
 * control offers. The TSMX input method reads driveInputNumbers to clear inputs the drive lacks,
 * while the SSDC methods branch on the EtherCAT model flag and on WorkMode. A type is written only
 * when it differs from the current one, and a default selection is written only together with a
 * type change, so calling a method again in an unchanged state keeps the option already chosen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.Utility;
using ELLATRO.WinControl;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm
    {
        /// <summary>
        /// Alias for driveInputNumbers, read by position: index 2 holds input 3, and so on up to
        /// index 7 for input 8. A zero entry means the drive has no such input. Each access returns
        /// whatever driveInputNumbers holds at that moment.
        /// </summary>
        private List<int> IO_SimpleIOConfigurationInformation => driveInputNumbers;
        /// <summary>
        /// Every input bind method reads its TorqueControlType before branching, so this field must
        /// be set before any of them runs.
        /// </summary>
        private ControlModeTorque cmoTorqueControl;
        /// <summary>
        /// Only its AutoExecuteQProgram flag is read here, to choose the SCL variant of input 3.
        /// </summary>
        private ControlModeSCL cmoSCLControl;
        /// <summary>
        /// Option controls filled by the bind methods below. Each method dereferences its control
        /// without a null check, so the field must be assigned before that method is called.
        /// </summary>
        private IOSettings4X2Y ios4X2YCSM;
        private IOSettings3X1Y ios3X1Y;
        private IOSettings8X4Y ios8X4Y_SSDC_SimpleIO_345678;
        private IOSettings4X2Y ios4X2Y;
        private IOSettings3X1Y ios3X1Y_TSMX08;
        private IOSettings3X2Y ios3X2Y_TSMX08_STD;
        private IOSettings8X4Y ios8X4Y_TSMX_345678;
        /// <summary>
        /// Despite its suffix, this is the control that BindInputOption8X4Y_SSDCNano_IO_347 fills
        /// for inputs 3, 4 and 7.
        /// </summary>
        private IOSettings8X4Y ios8X4Y_SS_IO_567;

        /// <summary>
        /// 绑定I/O选项到8X4Y输入选项控件，用于所有型号的驱动器，IO mode，快轻版本的通用I/O功能选项
        /// </summary>
        public void BindInputOption8X4Y_TSMX_345678()
        {
            // An empty list returns before any control is touched, so every option keeps its
            // previous name and type. Past this guard, indices 2 through 7 are read.
            if (IO_SimpleIOConfigurationInformation.Count <= 0) return;
            // WorkMode is read once and used for every input-3 choice below.
            var workModeType = WorkMode; //获取工作模式
            var torqueControlTypeType = (TorqueControlType)cmoTorqueControl.TorqueControlType; //获取扭矩控制类型

            #region 开关量输入3，在IO mode，快轻版本的XS的CheckBox控件

            // A zero entry clears the enum type but leaves the name untouched, so the control
            // keeps the label from an earlier call.
            if (IO_SimpleIOConfigurationInformation[2] == 0) //无此参数就关闭控件
            {
                ios8X4Y_TSMX_345678.EnumInputOption3 = null;
            }
            else
            {
                // The EtherCAT model flag is checked before the work mode, so an EtherCAT model
                // gets the EC option set for input 3 in every work mode.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN) //EtherCAT IO 303替换
                {
                    // The "EtherCAT" prefix sits on its own line above the localized input label.
                    ios8X4Y_TSMX_345678.InputOption3Name = "EtherCAT" + Environment.NewLine + LanguageSource.LanguageResManager.GetString("MessageBox_5");
                    // Comparing first means that a repeat call in the same state does not reassign
                    // the type.
                    if (ios8X4Y_TSMX_345678.EnumInputOption3 != typeof (InputOption8X4Y_TSMX_3_EC))
                    {
                        ios8X4Y_TSMX_345678.EnumInputOption3 = typeof (InputOption8X4Y_TSMX_3_EC);
                    }
                }
                else
                {
                    // Example: a non-EtherCAT model in Velocity mode takes this branch. SCL mode
                    // with AutoExecuteQProgram false takes the next branch. SCL with
                    // AutoExecuteQProgram true, like every other mode, falls through to the plain
                    // CW/Fwd set.
                    if (workModeType == WorkModeForAll.Velocity)
                    {
                        ios8X4Y_TSMX_345678.InputOption3Name = LanguageSource.LanguageResManager.GetString("MessageBox_5") + Environment.NewLine +
                                                               "(CW/Fwd/pushbutton)";
                        if (ios8X4Y_TSMX_345678.EnumInputOption3 != typeof (InputOption8X4Y_TSMX_3_ForVelocityMode))
                        {
                            ios8X4Y_TSMX_345678.EnumInputOption3 = typeof (InputOption8X4Y_TSMX_3_ForVelocityMode);
                        }
                    }
                    else if (workModeType == WorkModeForAll.SCL && !cmoSCLControl.AutoExecuteQProgram) //处于SCL模式但是Sequencer未自动运行时，IO 303作为开始按钮
                    {
                        // Used only when the sequencer does not start by itself, so input 3 is
                        // offered as the button that starts the SCL program.
                        ios8X4Y_TSMX_345678.InputOption3Name = LanguageSource.LanguageResManager.GetString("MessageBox_5") + Environment.NewLine +
                                                               "(Start SCL pushbutton)";
                        if (ios8X4Y_TSMX_345678.EnumInputOption3 != typeof (InputOption8X4Y_TSMX_3_ForSCLMode))
                        {
                            ios8X4Y_TSMX_345678.EnumInputOption3 = typeof (InputOption8X4Y_TSMX_3_ForSCLMode);
                        }
                    }
                    else //其他模式下，IO 303控制CW方向
                    {
                        // Reached by every non-EtherCAT work mode other than Velocity and manually
                        // started SCL.
                        ios8X4Y_TSMX_345678.InputOption3Name = LanguageSource.LanguageResManager.GetString("MessageBox_5") + Environment.NewLine + "(CW/Fwd)";
                        if (ios8X4Y_TSMX_345678.EnumInputOption3 != typeof (InputOption8X4Y_TSMX_3))
                        {
                            ios8X4Y_TSMX_345678.EnumInputOption3 = typeof (InputOption8X4Y_TSMX_3);
                        }
                    }
                }
            }
            #endregion

            #region 开关量输入4，在IO mode，快轻版本的XS的CheckBox控件

            // Inputs 4 to 8 each follow their own entry, whatever input 3's entry holds.
            if (IO_SimpleIOConfigurationInformation[3] == 0) //无此参数就关闭控件
            {
                ios8X4Y_TSMX_345678.EnumInputOption4 = null;
            }
            else
            {
                // Input 4 has a single non-EtherCAT option set whatever the work mode, so only the
                // EtherCAT flag changes it.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN) //EtherCAT IO 304替换
                {
                    ios8X4Y_TSMX_345678.InputOption4Name = "EtherCAT" + Environment.NewLine + LanguageSource.LanguageResManager.GetString("MessageBox_6");
                    if (ios8X4Y_TSMX_345678.EnumInputOption4 != typeof (InputOption8X4Y_TSMX_4_EC))
                    {
                        ios8X4Y_TSMX_345678.EnumInputOption4 = typeof (InputOption8X4Y_TSMX_4_EC);
                    }
                }
                else
                {
                    ios8X4Y_TSMX_345678.InputOption4Name = LanguageSource.LanguageResManager.GetString("MessageBox_6") + Environment.NewLine + "(CCW/Rev)";
                    if (ios8X4Y_TSMX_345678.EnumInputOption4 != typeof (InputOption8X4Y_TSMX_4))
                    {
                        ios8X4Y_TSMX_345678.EnumInputOption4 = typeof (InputOption8X4Y_TSMX_4);
                    }
                }
            }

            #endregion

            #region 开关量输入5，在IO mode，快轻版本的XS的CheckBox控件

            // Inputs 5 and 6 have no EtherCAT variant: every model with a nonzero entry gets the
            // same name and enum type.
            if (IO_SimpleIOConfigurationInformation[4] == 0) //无此参数就关闭控件
            {
                ios8X4Y_TSMX_345678.EnumInputOption5 = null;
            }
            else
            {
                // The fixed English hint is appended on a second line under the localized label.
                ios8X4Y_TSMX_345678.InputOption5Name = LanguageSource.LanguageResManager.GetString("MessageBox_7") + Environment.NewLine + "(30 A/H)";
                if (ios8X4Y_TSMX_345678.EnumInputOption5 != typeof (InputOption8X4Y_TSMX_5))
                {
                    ios8X4Y_TSMX_345678.EnumInputOption5 = typeof (InputOption8X4Y_TSMX_5);
                }
            }

            #endregion

            #region 开关量输入6，在IO mode，快轻版本的XS的CheckBox控件

            // A zero entry clears only input 6's type. The other inputs are still decided by their
            // own entries.
            if (IO_SimpleIOConfigurationInformation[5] == 0) //无此参数就关闭控件
            {
                ios8X4Y_TSMX_345678.EnumInputOption6 = null;
            }
            else
            {
                ios8X4Y_TSMX_345678.InputOption6Name = LanguageSource.LanguageResManager.GetString("MessageBox_8") + Environment.NewLine + "(fault reset)";
                if (ios8X4Y_TSMX_345678.EnumInputOption6 != typeof (InputOption8X4Y_TSMX_6))
                {
                    ios8X4Y_TSMX_345678.EnumInputOption6 = typeof (InputOption8X4Y_TSMX_6);
                }
            }

            #endregion

            #region 开关量输入7，在IO mode，快轻版本的XS的CheckBox控件

            // Input 7, like input 8, also writes a starting selection whenever its enum type is
            // switched.
            if (IO_SimpleIOConfigurationInformation[6] == 0) //无此参数就关闭控件
            {
                ios8X4Y_TSMX_345678.EnumInputOption7 = null;
            }
            else
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN) //EtherCAT IO 307替换
                {
                    ios8X4Y_TSMX_345678.InputOption7Name = "EtherCAT" + Environment.NewLine + LanguageSource.LanguageResManager.GetString("MessageBox_9");
                    if (ios8X4Y_TSMX_345678.EnumInputOption7 != typeof (InputOption8X4Y_TSMX_7_EC))
                    {
                        ios8X4Y_TSMX_345678.EnumInputOption7 = typeof (InputOption8X4Y_TSMX_7_EC);
                        // TouchProb is written only when the type changes, as the first choice of
                        // the new type. A later call with this type already in place keeps
                        // whatever the user picked.
                        ios8X4Y_TSMX_345678.InputOption7 = InputOption8X4Y_TSMX_7_EC.TouchProb;
                    }
                }
                else
                {
                    ios8X4Y_TSMX_345678.InputOption7Name = LanguageSource.LanguageResManager.GetString("MessageBox_9") + Environment.NewLine +
                                                           "(drive enable)";
                    if (ios8X4Y_TSMX_345678.EnumInputOption7 != typeof (InputOption8X4Y_TSMX_7))
                    {
                        ios8X4Y_TSMX_345678.EnumInputOption7 = typeof (InputOption8X4Y_TSMX_7);
                        // Switching from the EC type back to this one starts input 7 at NotUsed
                        // rather than at an EC value.
                        ios8X4Y_TSMX_345678.InputOption7 = InputOption8X4Y_TSMX_7.NotUsed;
                    }
                }
            }

            #endregion

            #region 开关量输入8，在IO mode，快轻版本的XS的CheckBox控件

            // Input 8 follows its own entry, whatever input 7's entry holds.
            if (IO_SimpleIOConfigurationInformation[7] == 0) //无此参数就关闭控件
            {
                ios8X4Y_TSMX_345678.EnumInputOption8 = null;
            }
            else
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN) //EtherCAT IO 308替换
                {
                    ios8X4Y_TSMX_345678.InputOption8Name = "EtherCAT" + Environment.NewLine + LanguageSource.LanguageResManager.GetString("MessageBox_10");
                    if (ios8X4Y_TSMX_345678.EnumInputOption8 != typeof (InputOption8X4Y_TSMX_8_EC))
                    {
                        ios8X4Y_TSMX_345678.EnumInputOption8 = typeof (InputOption8X4Y_TSMX_8_EC);
                        // As with input 7, the TouchProb default is written only on the switch to
                        // the EC type.
                        ios8X4Y_TSMX_345678.InputOption8 = InputOption8X4Y_TSMX_8_EC.TouchProb;
                    }
                }
                else
                {
                    ios8X4Y_TSMX_345678.InputOption8Name = LanguageSource.LanguageResManager.GetString("MessageBox_10") + Environment.NewLine +
                                                           "(Not used)";
                    if (ios8X4Y_TSMX_345678.EnumInputOption8 != typeof (InputOption8X4Y_TSMX_8))
                    {
                        ios8X4Y_TSMX_345678.EnumInputOption8 = typeof (InputOption8X4Y_TSMX_8);
                        // NotUsed is set only when switching to the non-EC type, so an existing
                        // choice under that type survives repeat calls.
                        ios8X4Y_TSMX_345678.InputOption8 = InputOption8X4Y_TSMX_8.NotUsed;
                    }
                }
            }

            #endregion
        }
        public void BindInputOption8X4Y_SSDC_SimpleIO_12()
        {
            var workModeType = WorkMode; //获取工作模式
            var torqueControlTypeType = (TorqueControlType)cmoTorqueControl.TorqueControlType; //获取扭矩控制类型
        }
        public void BindInputOption8X4Y_SSDCNano_IO_12()
        {
            var workModeType = WorkMode; //获取工作模式
            var torqueControlTypeType = (TorqueControlType)cmoTorqueControl.TorqueControlType; //获取扭矩控制类型
        }
        /// <summary>
        /// 绑定I/O选项到8X4Y输入选项控件，用于SSDC驱动器，模拟I/O版本的开关量输入
        /// </summary>
        public void BindInputOption8X4Y_SSDC_SimpleIO_345678()
        {
            // Unlike the TSMX method, this reads no entries of driveInputNumbers, so inputs 3, 4
            // and 7 are always given a name and a type.
            var workModeType = WorkMode; //获取工作模式
            var torqueControlTypeType = (TorqueControlType)cmoTorqueControl.TorqueControlType; //获取扭矩控制类型
            // On an EtherCAT model the CURR/TORQ sets appear only with a live connection and
            // Is_SSDC_EC_H_Than_120H false. A disconnected EtherCAT model therefore shows the DL40
            // labels until it connects.
            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                //驱动器已连接且驱动器固件版本不高于1.2.0.H时，CURR/TORQ功能可用
                if (AppState.DriveIsConnected && !AppSettings.Is_SSDC_EC_H_Than_120H)
                {
                    // Inputs 3 and 4 are always switched together in each branch, so their option
                    // sets stay paired.
                    ios8X4Y_SSDC_SimpleIO_345678.InputOption3Name = "CURR/TORQ refer" + Environment.NewLine + "(0-5V or 25%-75%)";
                    ios8X4Y_SSDC_SimpleIO_345678.InputOption4Name = "CURR/TORQ enable" + Environment.NewLine + "(0:close/1:open)";
                    if (ios8X4Y_SSDC_SimpleIO_345678.EnumInputOption3 != typeof (InputOption8X4Y_SSDC_3))
                    {
                        ios8X4Y_SSDC_SimpleIO_345678.EnumInputOption3 = typeof (InputOption8X4Y_SSDC_3);
                    }
                    if (ios8X4Y_SSDC_SimpleIO_345678.EnumInputOption4 != typeof (InputOption8X4Y_SSDC_4))
                    {
                        ios8X4Y_SSDC_SimpleIO_345678.EnumInputOption4 = typeof (InputOption8X4Y_SSDC_4);
                    }
                }
                else
                {
                    // Reached when the model is EtherCAT and either no drive is connected or
                    // Is_SSDC_EC_H_Than_120H is true.
                    ios8X4Y_SSDC_SimpleIO_345678.InputOption3Name = "Not Available" + Environment.NewLine + "(DL40 only)";
                    ios8X4Y_SSDC_SimpleIO_345678.InputOption4Name = "Not Available" + Environment.NewLine + "(DL40 only)";
                    if (ios8X4Y_SSDC_SimpleIO_345678.EnumInputOption3 != typeof (InputOption8X4Y_SSDC_3_WithDL40))
                    {
                        ios8X4Y_SSDC_SimpleIO_345678.EnumInputOption3 = typeof (InputOption8X4Y_SSDC_3_WithDL40);
                    }
                    if (ios8X4Y_SSDC_SimpleIO_345678.EnumInputOption4 != typeof (InputOption8X4Y_SSDC_4_WithDL40))
                    {
                        ios8X4Y_SSDC_SimpleIO_345678.EnumInputOption4 = typeof (InputOption8X4Y_SSDC_4_WithDL40);
                    }
                }
            }
            else
            {
                // Non-EtherCAT models get the CURR/TORQ pair whether or not a drive is connected.
                ios8X4Y_SSDC_SimpleIO_345678.InputOption3Name = "CURR/TORQ refer" + Environment.NewLine + "(0-5V or 25%-75%)";
                ios8X4Y_SSDC_SimpleIO_345678.InputOption4Name = "CURR/TORQ enable" + Environment.NewLine + "(0:close/1:open)";
                if (ios8X4Y_SSDC_SimpleIO_345678.EnumInputOption3 != typeof (InputOption8X4Y_SSDC_3))
                {
                    ios8X4Y_SSDC_SimpleIO_345678.EnumInputOption3 = typeof (InputOption8X4Y_SSDC_3);
                }
                if (ios8X4Y_SSDC_SimpleIO_345678.EnumInputOption4 != typeof (InputOption8X4Y_SSDC_4))
                {
                    ios8X4Y_SSDC_SimpleIO_345678.EnumInputOption4 = typeof (InputOption8X4Y_SSDC_4);
                }
            }

            #region 开关量输入7

            // Input 7 follows the work mode, not the model flag. An EtherCAT model in any other
            // work mode gets "Not Used", and its selection is reset to NotUsed when the type
            // changes.
            if (workModeType == WorkModeForAll.EtherCat) //只有在EtherCAT模式下是High torque/TouchProb开关启用
            {
                ios8X4Y_SSDC_SimpleIO_345678.InputOption7Name = "High Torque/TouchProb";
                if (ios8X4Y_SSDC_SimpleIO_345678.EnumInputOption7 != typeof (InputOption8X4Y_SSDC_7_ForEtherCAT))
                {
                    ios8X4Y_SSDC_SimpleIO_345678.EnumInputOption7 = typeof (InputOption8X4Y_SSDC_7_ForEtherCAT);
                    // TouchProb is the starting selection only on a type change; a repeat call
                    // leaves the current value.
                    ios8X4Y_SSDC_SimpleIO_345678.InputOption7 = InputOption8X4Y_SSDC_7_ForEtherCAT.TouchProb;
                }
            }
            else
            {
                ios8X4Y_SSDC_SimpleIO_345678.InputOption7Name = "Not Used";
                if (ios8X4Y_SSDC_SimpleIO_345678.EnumInputOption7 != typeof (InputOption8X4Y_SSDC_7))
                {
                    ios8X4Y_SSDC_SimpleIO_345678.EnumInputOption7 = typeof (InputOption8X4Y_SSDC_7);
                    ios8X4Y_SSDC_SimpleIO_345678.InputOption7 = InputOption8X4Y_SSDC_7.NotUsed;
                }
            }

            #endregion
        }
        /// <summary>
        /// 绑定I/O选项到8X4Y输入选项控件，用于SSDCNano/Micro驱动器，四轴IO版本的开关量输入
        /// </summary>
        public void BindInputOption8X4Y_SSDCNano_IO_347()
        {
            // Even though only WorkMode is used below, cmoTorqueControl is dereferenced here, so
            // it must be set before this call.
            var workModeType = WorkMode; //获取工作模式
            var torqueControlTypeType = (TorqueControlType)cmoTorqueControl.TorqueControlType; //获取扭矩控制类型

            // Here the EtherCAT flag alone selects the DL40 set. Connection state and firmware are
            // not checked, unlike in BindInputOption8X4Y_SSDC_SimpleIO_345678.
            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                // This control is filled with the same SSDC enum types as the SSDC simple I/O
                // control, so both offer identical choices.
                ios8X4Y_SS_IO_567.InputOption3Name = "Not Available" + Environment.NewLine + "(DL40 only)";
                ios8X4Y_SS_IO_567.InputOption4Name = "Not Available" + Environment.NewLine + "(DL40 only)";
                if (ios8X4Y_SS_IO_567.EnumInputOption3 != typeof (InputOption8X4Y_SSDC_3_WithDL40))
                {
                    ios8X4Y_SS_IO_567.EnumInputOption3 = typeof (InputOption8X4Y_SSDC_3_WithDL40);
                }
                if (ios8X4Y_SS_IO_567.EnumInputOption4 != typeof (InputOption8X4Y_SSDC_4_WithDL40))
                {
                    ios8X4Y_SS_IO_567.EnumInputOption4 = typeof (InputOption8X4Y_SSDC_4_WithDL40);
                }
            }
            else
            {
                // For non-EtherCAT models, inputs 3 and 4 carry the current/torque reference and
                // enable, whatever the connection state.
                ios8X4Y_SS_IO_567.InputOption3Name = "CURR/TORQ refer" + Environment.NewLine + "(0-5V or 25%-75%)";
                ios8X4Y_SS_IO_567.InputOption4Name = "CURR/TORQ enable" + Environment.NewLine + "(0:close/1:open)";
                if (ios8X4Y_SS_IO_567.EnumInputOption3 != typeof (InputOption8X4Y_SSDC_3))
                {
                    ios8X4Y_SS_IO_567.EnumInputOption3 = typeof (InputOption8X4Y_SSDC_3);
                }
                if (ios8X4Y_SS_IO_567.EnumInputOption4 != typeof (InputOption8X4Y_SSDC_4))
                {
                    ios8X4Y_SS_IO_567.EnumInputOption4 = typeof (InputOption8X4Y_SSDC_4);
                }
            }

            #region 开关量输入7

            // Same rule as for the SSDC control: only the EtherCAT work mode offers High
            // Torque/TouchProb on input 7.
            if (workModeType == WorkModeForAll.EtherCat) //只有在EtherCAT模式下是High torque/TouchProb开关启用
            {
                ios8X4Y_SS_IO_567.InputOption7Name = "High Torque/TouchProb";
                if (ios8X4Y_SS_IO_567.EnumInputOption7 != typeof (InputOption8X4Y_SSDC_7_ForEtherCAT))
                {
                    ios8X4Y_SS_IO_567.EnumInputOption7 = typeof (InputOption8X4Y_SSDC_7_ForEtherCAT);
                    ios8X4Y_SS_IO_567.InputOption7 = InputOption8X4Y_SSDC_7_ForEtherCAT.TouchProb;
                }
            }
            else
            {
                // Any other work mode labels input 7 "Not Used" and resets it to NotUsed on a type
                // change.
                ios8X4Y_SS_IO_567.InputOption7Name = "Not Used";
                if (ios8X4Y_SS_IO_567.EnumInputOption7 != typeof (InputOption8X4Y_SSDC_7))
                {
                    ios8X4Y_SS_IO_567.EnumInputOption7 = typeof (InputOption8X4Y_SSDC_7);
                    ios8X4Y_SS_IO_567.InputOption7 = InputOption8X4Y_SSDC_7.NotUsed;
                }
            }

            #endregion
        }
        public void BindInputOption8X4Y_PT()
        {
            //暂时没有开关量输入
        }
        public void BindInputOption8X4Y_SS_PT()
        {
            //暂时没有开关量输入
        }
        /// <summary>
        /// 绑定I/O选项到3X1Y输出选项控件，用于所有版本的输出功能。
        /// </summary>
        public void BindOutputOption3X1Y()
        {
            #region 继电器输出Y1 in IO mode，单轴的和多闭环的I/O选项

            // Branches are tried from the oldest firmware threshold upward, and each needs a live
            // connection. A drive that is connected but not later than 102O takes the first
            // branch. One later than 102O but not later than 102U takes the second, and so on.
            // Reordering the branches would let an older drive match a newer set. A disconnected
            // drive skips all three and gets the newest set.
            if (AppState.DriveIsConnected && !AppSettings.IsLaterThan102O)
            {
                ios3X1Y.OutputOption1Name = LanguageSource.LanguageResManager.GetString("MessageBox_67");
                if (ios3X1Y.EnumOutputOption1 != typeof (OutputOption3X1Y))
                {
                    ios3X1Y.EnumOutputOption1 = typeof (OutputOption3X1Y);
                }
            }
            else if (AppState.DriveIsConnected && !AppSettings.IsLaterThan102U)
            {
                // Example: connected, IsLaterThan102O true and IsLaterThan102U false gives the
                // 102O enum with the MessageBox_68 label.
                ios3X1Y.OutputOption1Name = LanguageSource.LanguageResManager.GetString("MessageBox_68");
                if (ios3X1Y.EnumOutputOption1 != typeof (OutputOption3X1Y_102O))
                {
                    ios3X1Y.EnumOutputOption1 = typeof (OutputOption3X1Y_102O);
                }
            }
            else if (AppState.DriveIsConnected && !AppSettings.IsLaterThan103AForSSMOr102XForSS)
            {
                // Reached when connected, later than 102U, and not later than the SSM or SS
                // threshold named by the flag.
                ios3X1Y.OutputOption1Name = LanguageSource.LanguageResManager.GetString("MessageBox_69");
                if (ios3X1Y.EnumOutputOption1 != typeof (OutputOption3X1Y_102U))
                {
                    ios3X1Y.EnumOutputOption1 = typeof (OutputOption3X1Y_102U);
                }
            }
            else
            {
                // Reached when no drive is connected, or when all three firmware flags are true.
                ios3X1Y.OutputOption1Name = LanguageSource.LanguageResManager.GetString("MessageBox_70");
                if (ios3X1Y.EnumOutputOption1 != typeof (OutputOption3X1Y_103AForSSMOr102XForSS))
                {
                    ios3X1Y.EnumOutputOption1 = typeof (OutputOption3X1Y_103AForSSMOr102XForSS);
                }
            }

            #endregion
        }
        /// <summary>
        /// 绑定I/O选项控件到3X1Y输出选项控件，用于TSMX08输出功能。
        /// </summary>
        public void BindOutputOption3X1Y_TSMX08()
        {
            #region 继电器输出Y1 in TSMX08 IO mode，多轴时TSMX08-STD的I/O选项

            // The name and type here are fixed; nothing about the drive, its connection or its
            // mode is read.
            ios3X1Y_TSMX08.OutputOption1Name = LanguageSource.LanguageResManager.GetString("MessageBox_71");
            if (ios3X1Y_TSMX08.EnumOutputOption1 != typeof (OutputOption3X1Y_TSMX08))
            {
                ios3X1Y_TSMX08.EnumOutputOption1 = typeof (OutputOption3X1Y_TSMX08);
            }

            #endregion
        }
        /// <summary>
        /// 绑定I/O选项到3X2Y输出选项控件，用于TSMX08-STD输出功能。
        /// </summary>
        public void BindOutputOption3X2Y_TSMX08_STD()
        {
            #region 继电器输出Y1 in TSMX08-STD IO mode，多轴时TSMX08-STD的I/O选项

            // Y1 and Y2 each have their own label and enum type and are compared separately, so
            // one can change without the other being reassigned.
            ios3X2Y_TSMX08_STD.OutputOption1Name = LanguageSource.LanguageResManager.GetString("MessageBox_72");
            ios3X2Y_TSMX08_STD.OutputOption2Name = LanguageSource.LanguageResManager.GetString("MessageBox_73");
            if (ios3X2Y_TSMX08_STD.EnumOutputOption1 != typeof (OutputOption3X2Y_TSMX08_STD_Y1))
            {
                ios3X2Y_TSMX08_STD.EnumOutputOption1 = typeof (OutputOption3X2Y_TSMX08_STD_Y1);
            }
            if (ios3X2Y_TSMX08_STD.EnumOutputOption2 != typeof (OutputOption3X2Y_TSMX08_STD_Y2))
            {
                ios3X2Y_TSMX08_STD.EnumOutputOption2 = typeof (OutputOption3X2Y_TSMX08_STD_Y2);
            }

            #endregion
        }
        /// <summary>
        /// 绑定I/O选项到4X2Y输出选项控件，用于单轴的输出功能。
        /// </summary>
        public void BindOutputOption4X2Y()
        {
            #region 一路PULSE，一路继电器输出Y1&PULSE in IO mode，单轴的I/O选项

            // Both outputs get fixed labels and types whatever the drive state. Each type is
            // reassigned only when it differs.
            ios4X2Y.OutputOption1Name = LanguageSource.LanguageResManager.GetString("MessageBox_74");
            ios4X2Y.OutputOption2Name = LanguageSource.LanguageResManager.GetString("MessageBox_75");
            if (ios4X2Y.EnumOutputOption1 != typeof (OutputOption4X2Y_1))
            {
                ios4X2Y.EnumOutputOption1 = typeof (OutputOption4X2Y_1);
            }
            if (ios4X2Y.EnumOutputOption2 != typeof (OutputOption4X2Y_2))
            {
                ios4X2Y.EnumOutputOption2 = typeof (OutputOption4X2Y_2);
            }

            #endregion
        }
        /// <summary>
        /// 绑定I/O选项到4X2Y输出选项控件，用于CSM的输出功能。
        /// </summary>
        public void BindOutputOption4X2Y_CSM()
        {
            #region 一路PULSE，一路继电器输出Y1&PULSE in IO mode，CSM的I/O选项

            // Same fixed pattern as the single-axis 4X2Y control, but with the CSM labels and enum
            // types.
            ios4X2YCSM.OutputOption1Name = LanguageSource.LanguageResManager.GetString("MessageBox_76");
            ios4X2YCSM.OutputOption2Name = LanguageSource.LanguageResManager.GetString("MessageBox_77");
            if (ios4X2YCSM.EnumOutputOption1 != typeof (OutputOption4X2Y_CSM_1))
            {
                ios4X2YCSM.EnumOutputOption1 = typeof (OutputOption4X2Y_CSM_1);
            }
            if (ios4X2YCSM.EnumOutputOption2 != typeof (OutputOption4X2Y_CSM_2))
            {
                ios4X2YCSM.EnumOutputOption2 = typeof (OutputOption4X2Y_CSM_2);
            }

            #endregion
        }
    }
}
