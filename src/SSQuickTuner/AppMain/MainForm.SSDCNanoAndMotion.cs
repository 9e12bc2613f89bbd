/*
 * Handles the motion-settings and I/O-option events of the main form. The two motion handlers send
 * a fixed sequence of terminal commands through myMr374DL7. They stop at the first command that
 * reports failure and copy the sent velocity and acceleration into
 * AppSettings.CurrentAxisTunerDownloadDataTemp; only a full run sets AppSettings.OtherDataChanged.
 * The input and output option handlers update visibility and status texts when the SSDCNano I/O
 * layout is shown, and keep input options 3 and 4 equal by integer value. Unless
 * fillingControlsFromCode is set, they then colour the changed controls through DataSyncHelper
 * against the current axis's stored values. DataSync_Click copies another axis's data once a
 * dialog is confirmed.
 */
using C1.Win.C1FlexGrid;
using log4net;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using System;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.WinControl;
using ELLATRO.ControlHelper;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Forwards a command string to ExecuteTerminalCommand and returns its result; every motion
        /// handler below returns at the first false.
        /// </summary>
        private bool myMr374DL7(string command) => this.ExecuteTerminalCommand(command);
        /// <summary>
        /// Returns GetHomeSwitchIndex(); HomeSwitch_Changed stores this index for the selected
        /// axis.
        /// </summary>
        private int fk7eyGDZeA() => this.GetHomeSwitchIndex();

        #region Input

        /// <summary>
        /// 速度按比例换算后发送运动参数
        /// </summary>
        private void MotionSettingsScaled_Changed(object e, EventArgs i)
        {
            // hN1kPXTIHD(false) runs before the try block, so an exception from it is not handled
            // by the catch below.
            hN1kPXTIHD(false);

            try
            {
                // The same history entry is appended twice before any command is sent.
                uc_SCLTerminal.AppendHistory(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(2490));
                uc_SCLTerminal.AppendHistory(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(2490));

                // This first command must succeed before anything else is sent; on false the
                // handler returns without touching the tuner data or the changed flag.
                if (!myMr374DL7(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(2474)))
                {
                    return;
                }


                //---------将数据放入AppSettings.CurrentAxisTunerDownloadDataTemp
                int profile = Convert.ToInt32(w40pN1iRHe.Value);
                // The profile comes from Convert.ToInt32, which rounds a fractional value to the
                // nearest whole number with halves to even (2.5 gives 2). Every number is
                // formatted with AppSettings.EnglishCultureInfo, so the command text does not
                // depend on the user's regional settings.
                string command = string.Format(AppSettings.EnglishCultureInfo, OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61924), profile);
                if (!myMr374DL7(command))
                {
                    return;
                }


                // Velocity is scaled by 100/1000, so a control value of 50 is sent and stored as
                // 5. The scaled value, not the control value, goes into VM_VELOCITY.
                var scaledVelocity = UYNpz2UpNH.Value * 100 / 1000;
                command = string.Format(AppSettings.EnglishCultureInfo, OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61954), scaledVelocity);
                if (!myMr374DL7(command))
                    return;
                // Stored only after the velocity command succeeds, so a failed send leaves the
                // previous VM_VELOCITY in place.
                AppSettings.CurrentAxisTunerDownloadDataTemp.VM_VELOCITY.Value = scaledVelocity;


                // Acceleration is rounded to three decimals only for the command text. The stored
                // VM_ACCEL keeps the unrounded control value.
                var acceleration = Math.Round(W7fPXAqgb1.Value, 3);
                // Example: a control value of 12.34567 is sent as 12.346.
                command = string.Format(AppSettings.EnglishCultureInfo, OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61968), acceleration);
                if (!myMr374DL7(command))
                    return;
                AppSettings.CurrentAxisTunerDownloadDataTemp.VM_ACCEL.Value = W7fPXAqgb1.Value;


                // Deceleration is sent with the same value as acceleration. The drive therefore
                // ramps down at the rate it ramps up, and the tuner data keeps both in VM_ACCEL.
                command = string.Format(AppSettings.EnglishCultureInfo, OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61982), acceleration);
                if (!myMr374DL7(command))
                    return;
                AppSettings.CurrentAxisTunerDownloadDataTemp.VM_ACCEL.Value = W7fPXAqgb1.Value;

                // The closing command is the last step. Only after it succeeds is OtherDataChanged
                // set, so a failure at any earlier step leaves the flag unchanged, while commands
                // already sent and values already stored stay as they are.
                if (!myMr374DL7(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61240)))
                {
                    return;
                }

                //数据发生了改变
                AppSettings.OtherDataChanged = true;
            }
            catch (Exception ex)
            {
                // Any exception in the try block, including a failed profile conversion, shows the
                // localized invalid-input message and logs source, target site and message; the
                // remaining commands are not sent.
                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.InvalidInputParameters.ToString()), AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                AppSettings.log.ErrorFormat(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(50916), DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
            }
        }


        /// <summary>
        /// 发送运动参数
        /// </summary>
        private void MotionSettings_Changed(object e, EventArgs i)
        {
            // Same sequence as MotionSettingsScaled_Changed, except that velocity is sent and
            // stored without scaling.
            hN1kPXTIHD(false);

            try
            {
                // Two identical history entries precede the commands here as well.
                uc_SCLTerminal.AppendHistory(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(2490));
                uc_SCLTerminal.AppendHistory(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(2490));

                // A false result from this first command ends the handler before the profile is
                // sent.
                if (!myMr374DL7(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(2474)))
                {
                    return;
                }


                //---------将数据放入AppSettings.CurrentAxisTunerDownloadDataTemp
                int movementProfile = Convert.ToInt32(w40pN1iRHe.Value);
                // The profile value is rounded by Convert.ToInt32 in the same way as in the scaled
                // handler.
                string sCLCommand = string.Format(AppSettings.EnglishCultureInfo, OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61924), movementProfile);
                if (!myMr374DL7(sCLCommand))
                {
                    return;
                }


                // The raw control value is sent, so 50 is sent and stored as 50.
                sCLCommand = string.Format(AppSettings.EnglishCultureInfo, OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61954), UYNpz2UpNH.Value);
                if (myMr374DL7(sCLCommand))
                {
                    // VM_VELOCITY is written only when the command succeeded.
                    AppSettings.CurrentAxisTunerDownloadDataTemp.VM_VELOCITY.Value = UYNpz2UpNH.Value;
                }
                else
                    return;


                // The command carries the value rounded to three decimals, while VM_ACCEL receives
                // the unrounded control value.
                sCLCommand = string.Format(AppSettings.EnglishCultureInfo, OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61968), Math.Round(W7fPXAqgb1.Value, 3));
                if (myMr374DL7(sCLCommand))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.VM_ACCEL.Value = W7fPXAqgb1.Value;
                }
                else
                    return;


                // Deceleration reuses the acceleration control with the same rounding, and
                // VM_ACCEL is written again with the same value.
                sCLCommand = string.Format(AppSettings.EnglishCultureInfo, OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61982), Math.Round(W7fPXAqgb1.Value, 3));
                if (myMr374DL7(sCLCommand))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.VM_ACCEL.Value = W7fPXAqgb1.Value;
                }
                else
                    return;

                // Only when this final command succeeds is OtherDataChanged set.
                if (!myMr374DL7(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61240)))
                {
                    return;
                }

                //数据发生了改变
                AppSettings.OtherDataChanged = true;
            }
            catch (Exception ex)
            {
                // Exceptions are reported and logged as in the scaled handler, and no further
                // commands are sent.
                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.InvalidInputParameters.ToString()), AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                AppSettings.log.ErrorFormat(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(50916), DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
            }
        }


        private void HomeSwitch_Changed(object e, EventArgs i)
        {
            // AxisInfoList is indexed by CurrentSelectAxis - 1, so axis 1 is element 0. The index
            // is written straight into ETHERCAT_HOMESWITCH, with no terminal command and no
            // changed flag.
            AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ETHERCAT_HOMESWITCH.Value = fk7eyGDZeA();
        }


        #endregion

        #region 新加


        private void DataSync_Click(object e, EventArgs i)
        {
            // Without a selected drive model the dialog is not shown.
            if (AppSettings.CurrentSelectedDriveModelInfo == null)
                return;

            DataSyncForm dataSync = new DataSyncForm();
            // The dialog starts from the copy-source axis and the remember flag last stored in
            // AppSettings.
            dataSync.CopyFromAxisNumber = AppSettings.AxisNumberForDataCopy;
            dataSync.RemberSetting = AppSettings.RememberSelectedCopyAxis;
            // Only OK writes the choices back and copies data. Any other result leaves AppSettings
            // and the axis data unchanged. Other data is copied before tuner data, both from the
            // same source axis.
            if (dataSync.ShowDialog() == DialogResult.OK)
            {
                AppSettings.AxisNumberForDataCopy = dataSync.CopyFromAxisNumber;
                AppSettings.RememberSelectedCopyAxis = dataSync.RemberSetting;

                //复制其他数据
                DataSyncHelper.SetAxisDatasSame_OtherData(AppSettings.AxisNumberForDataCopy);

                //复制TunerDownLoad数据
                DataSyncHelper.SetAxisDatasSame_TunerData(AppSettings.AxisNumberForDataCopy);
            }
        }

        /// <summary>
        /// Option3输入发生变化的事件
        /// </summary>
        private void InputOption3_Changed(object e, EventArgs i)
        {
            // The mirroring and casts below need both options, so nothing happens until both have
            // values.
            if (PCUP71Lj73.InputOption3 == null || PCUP71Lj73.InputOption4 == null)
            {
                return;
            }

            // Everything, including the sync colouring, is done only while the SSDCNano 8X4Y
            // layout is visible.
            if (ioLayoutHelper.IOSettings8X4Y_SSDCNano_Visible)
            {
                int limit = 0;
                // The casts are valid only when the control uses this enum type. Otherwise the
                // block is skipped, and so is the colouring block, which tests the same type.
                if (PCUP71Lj73.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3_WithDL40))
                {
                    var option3 = (InputOption8X4Y_SSDC_3_WithDL40)PCUP71Lj73.InputOption3;
                    var option4 = (InputOption8X4Y_SSDC_4_WithDL40)PCUP71Lj73.InputOption4;

                    // Options 3 and 4 are kept equal by integer value. For example, choosing the
                    // option-3 member with value 5 sets option 4 to its member with value 5.
                    if ((int)option3 != (int)option4)
                    {
                        // The flag is raised while option 4 is assigned, so any handler that reads
                        // it, such as InputOption4_Changed, treats the change as code-driven and
                        // skips its colouring. The earlier value is restored rather than cleared,
                        // so an enclosing fill keeps its state.
                        var temp = fillingControlsFromCode;
                        fillingControlsFromCode = true;
                        PCUP71Lj73.InputOption4 = (InputOption8X4Y_SSDC_4_WithDL40)option3;
                        // Re-read after the assignment so that option4 holds what the control now
                        // reports.
                        option4 = (InputOption8X4Y_SSDC_4_WithDL40)PCUP71Lj73.InputOption4;
                        fillingControlsFromCode = temp;
                    }

                    limit = (int)option3;

                    // One limit value describes both inputs, since they always carry the same
                    // value.
                    LimitDescriptionHelper.SetLimitDescription(this, limit, 3, 4);

                    // The home-switch default is only adjusted for EtherCAT drives and only when
                    // an item is selected.
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        ComboBoxItem homeSwitch = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                        if (homeSwitch != null)
                        {
                            // True when the selected home-switch text matches a fixed string and
                            // option 3 is one of the sixteen listed limit settings; in that case
                            // the combo box shows X7 as its default text.
                            bool visible = homeSwitch.Text == OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(41094) &&
                               (option3 == InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenClosed ||
                                option3 == InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenOpen ||
                                option3 == InputOption8X4Y_SSDC_3_WithDL40.X3CWLimitWhenClosed ||
                                option3 == InputOption8X4Y_SSDC_3_WithDL40.X3CWLimitWhenOpen ||
                                option3 == InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenClosed ||
                                option3 == InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenOpen ||
                                option3 == InputOption8X4Y_SSDC_3_WithDL40.X3CCWLimitWhenClosed ||
                                option3 == InputOption8X4Y_SSDC_3_WithDL40.X3CCWLimitWhenOpen ||
                                option3 == InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenClosedNoAlarm ||
                                option3 == InputOption8X4Y_SSDC_3_WithDL40.X3CWX4CCWLimitWhenOpenNoAlarm ||
                                option3 == InputOption8X4Y_SSDC_3_WithDL40.X3CWLimitWhenClosedNoAlarm ||
                                option3 == InputOption8X4Y_SSDC_3_WithDL40.X3CWLimitWhenOpenNoAlarm ||
                                option3 == InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenClosedNoAlarm ||
                                option3 == InputOption8X4Y_SSDC_3_WithDL40.X3CCWX4CWLimitWhenOpenNoAlarm ||
                                option3 == InputOption8X4Y_SSDC_3_WithDL40.X3CCWLimitWhenClosedNoAlarm ||
                                option3 == InputOption8X4Y_SSDC_3_WithDL40.X3CCWLimitWhenOpenNoAlarm);
                            if (visible)
                            {
                                ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, HomeSwitchForSSDCSimpleIOEtherCAT.X7.ToString());
                            }
                        }
                    }
                }

                // The display updates above also run during code-driven fills, but the colouring
                // below runs only for user changes.
                if (fillingControlsFromCode)
                    return;

                if (PCUP71Lj73.EnumInputOption3 == typeof(InputOption8X4Y_SSDC_3_WithDL40))
                {
                    var option3 = (InputOption8X4Y_SSDC_3_WithDL40)PCUP71Lj73.InputOption3;
                    var option4 = (InputOption8X4Y_SSDC_4_WithDL40)PCUP71Lj73.InputOption4;

                    // Both controls are coloured against the same stored DEFINE_LIMITS value,
                    // because the two options hold one shared value.
                    DataSyncHelper.SetControlDataSyncColor(PCUP71Lj73.IInputOption3BackColor, (int)option3, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
                    DataSyncHelper.SetControlDataSyncColor(PCUP71Lj73.IInputOption4BackColor, (int)option4, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);

                }
            }
        }

        /// <summary>
        /// Option1输出发生变化的事件
        /// </summary>
        private void OutputOption1_Changed(object e, EventArgs i)
        {
            // Without a selected output option, nothing is updated.
            if (PCUP71Lj73.OutputOption1 == null)
            {
                return;
            }


            if (ioLayoutHelper.IOSettings8X4Y_SSDCNano_Visible)
            {
                if (PCUP71Lj73.EnumOutputOption1 == typeof(OutputOption8X4Y_SSDC_1))
                {
                    var option = (OutputOption8X4Y_SSDC_1)PCUP71Lj73.OutputOption1;

                    // Whenever this enum type is in use, TachOut1 is hidden.
                    PCUP71Lj73.TachOut1Visible = false;

                    if (ioLayoutHelper.IOSettings8X4Y_SSDCNano_Visible)
                    {
                        // NXs9GD4mvi is shown only for the two static-position-error options and
                        // MotionOut1 only for the two dynamic ones, so at most one of them is
                        // visible.
                        NXs9GD4mvi.Visible = option == OutputOption8X4Y_SSDC_1.ClosedWhenInStaticPositionError || option == OutputOption8X4Y_SSDC_1.OpenWhenInStaticPositionError;
                    }

                    PCUP71Lj73.MotionOut1Visible = option == OutputOption8X4Y_SSDC_1.ClosedWhenInDynamicPositionError || option == OutputOption8X4Y_SSDC_1.OpenWhenInDynamicPositionError;


                    //更新uc_OutputStatus
                    if (option == OutputOption8X4Y_SSDC_1.NotUsed)
                    {
                        // Status item 0 is labelled by group. NotUsed gives general purpose, the
                        // two fault options give fault, the dynamic options give DynPE, and every
                        // other option, static position error included, gives InPos.
                        uc_OutputStatus.SetItemText(0, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61044), AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (option == OutputOption8X4Y_SSDC_1.ClosedOnFault || option == OutputOption8X4Y_SSDC_1.OpenOnFault)
                    {
                        uc_OutputStatus.SetItemText(0, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61044), AppConst.InputOutputDescription.Fault));
                    }
                    else if (option == OutputOption8X4Y_SSDC_1.ClosedWhenInDynamicPositionError || option == OutputOption8X4Y_SSDC_1.OpenWhenInDynamicPositionError)
                    {
                        uc_OutputStatus.SetItemText(0, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61044), AppConst.InputOutputDescription.DynPE));
                    }
                    else
                    {
                        uc_OutputStatus.SetItemText(0, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61044), AppConst.InputOutputDescription.InPos));
                    }
                }
            }

            // Unlike in the input handlers, the colouring below lies outside the layout check. It
            // runs whenever the enum type matches and no code-driven fill is in progress.
            if (fillingControlsFromCode)
                return;
            if (PCUP71Lj73.EnumOutputOption1 == typeof(OutputOption8X4Y_SSDC_1))
            {
                var option = (OutputOption8X4Y_SSDC_1)PCUP71Lj73.OutputOption1;

                int defineLimit = 0;
                // The reference is derived as follows. An ALARM_OUTPUT of 2 or less is used
                // directly. Above 2, MOTION_OUTPUT1 is mapped 2→4, 1→5, 9→9, 10→10 and anything
                // else →3. For example, ALARM_OUTPUT 3 with MOTION_OUTPUT1 1 gives 5, and
                // ALARM_OUTPUT 0 gives 0.
                if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value <= 2)
                {
                    defineLimit = AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value;
                }
                else
                {
                    if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 2)
                    {
                        defineLimit = 4;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 1)
                    {
                        defineLimit = 5;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 9)
                    {
                        defineLimit = 9;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 10)
                    {
                        defineLimit = 10;
                    }
                    else
                    {
                        defineLimit = 3;
                    }
                }

                int value = (int)((OutputOption8X4Y_SSDC_1)PCUP71Lj73.OutputOption1);
                // The integer value of the selected option is passed alongside that derived
                // reference.
                DataSyncHelper.SetControlDataSyncColor(PCUP71Lj73.IOutputOption1BackColor, value, defineLimit, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
            }
        }


        /// <summary>
        /// Option4输入发生变化的事件
        /// </summary>
        private void InputOption4_Changed(object e, EventArgs i)
        {
            // Mirror of InputOption3_Changed; both options must have values before any cast.
            if (PCUP71Lj73.InputOption3 == null || PCUP71Lj73.InputOption4 == null)
            {
                return;
            }

            // Again, all work, colouring included, depends on the SSDCNano layout being visible.
            if (ioLayoutHelper.IOSettings8X4Y_SSDCNano_Visible)
            {
                int limit = 0;
                if (PCUP71Lj73.EnumInputOption4 == typeof(InputOption8X4Y_SSDC_4_WithDL40))
                {
                    var option3 = (InputOption8X4Y_SSDC_3_WithDL40)PCUP71Lj73.InputOption3;
                    var option4 = (InputOption8X4Y_SSDC_4_WithDL40)PCUP71Lj73.InputOption4;

                    // Option 3 is set to the option-3 member with option 4's integer value, under
                    // the same saved-and-restored fill flag.
                    if ((int)option3 != (int)option4)
                    {
                        var temp = fillingControlsFromCode;
                        fillingControlsFromCode = true;
                        PCUP71Lj73.InputOption3 = (InputOption8X4Y_SSDC_3_WithDL40)option4;
                        option3 = (InputOption8X4Y_SSDC_3_WithDL40)PCUP71Lj73.InputOption3;
                        fillingControlsFromCode = temp;
                    }

                    limit = (int)option3;



                    // Option 3, now equal to option 4, supplies the shared limit value.
                    LimitDescriptionHelper.SetLimitDescription(this, limit, 3, 4);

                    if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                    {
                        ComboBoxItem homeSwitch = (ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
                        if (homeSwitch != null)
                        {
                            // The fixed comparison string differs from the one in
                            // InputOption3_Changed, and the list covers the sixteen option-4
                            // settings shown.
                            bool visible = homeSwitch.Text == OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(41102) &&
                               (option4 == InputOption8X4Y_SSDC_4_WithDL40.X3CWX4CCWLimitWhenClosed ||
                                option4 == InputOption8X4Y_SSDC_4_WithDL40.X3CWX4CCWLimitWhenOpen ||
                                option4 == InputOption8X4Y_SSDC_4_WithDL40.X4CCWLimitWhenClosed ||
                                option4 == InputOption8X4Y_SSDC_4_WithDL40.X4CCWLimitWhenOpen ||
                                option4 == InputOption8X4Y_SSDC_4_WithDL40.X3CCWX4CWLimitWhenClosed ||
                                option4 == InputOption8X4Y_SSDC_4_WithDL40.X3CCWX4CWLimitWhenOpen ||
                                option4 == InputOption8X4Y_SSDC_4_WithDL40.X4CWLimitWhenClosed ||
                                option4 == InputOption8X4Y_SSDC_4_WithDL40.X4CWLimitWhenOpen ||
                                option4 == InputOption8X4Y_SSDC_4_WithDL40.X3CWX4CCWLimitWhenClosedNoAlarm ||
                                option4 == InputOption8X4Y_SSDC_4_WithDL40.X3CWX4CCWLimitWhenOpenNoAlarm ||
                                option4 == InputOption8X4Y_SSDC_4_WithDL40.X4CCWLimitWhenClosedNoAlarm ||
                                option4 == InputOption8X4Y_SSDC_4_WithDL40.X4CCWLimitWhenOpenNoAlarm ||
                                option4 == InputOption8X4Y_SSDC_4_WithDL40.X3CCWX4CWLimitWhenClosedNoAlarm ||
                                option4 == InputOption8X4Y_SSDC_4_WithDL40.X3CCWX4CWLimitWhenOpenNoAlarm ||
                                option4 == InputOption8X4Y_SSDC_4_WithDL40.X4CWLimitWhenClosedNoAlarm ||
                                option4 == InputOption8X4Y_SSDC_4_WithDL40.X4CWLimitWhenOpenNoAlarm);
                            if (visible)
                            {
                                ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, HomeSwitchForSSDCSimpleIOEtherCAT.X7.ToString());
                            }
                        }
                    }

                }

                // User changes only from here on; code-driven fills stop after the display
                // updates.
                if (fillingControlsFromCode)
                    return;

                if (PCUP71Lj73.EnumInputOption4 == typeof(InputOption8X4Y_SSDC_4_WithDL40))
                {
                    var option3 = (InputOption8X4Y_SSDC_3_WithDL40)PCUP71Lj73.InputOption3;
                    var option4 = (InputOption8X4Y_SSDC_4_WithDL40)PCUP71Lj73.InputOption4;

                    // As in the option-3 handler, both controls are compared with DEFINE_LIMITS.
                    DataSyncHelper.SetControlDataSyncColor(PCUP71Lj73.IInputOption3BackColor, (int)option3, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
                    DataSyncHelper.SetControlDataSyncColor(PCUP71Lj73.IInputOption4BackColor, (int)option4, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
                }
            }
        }


        /// <summary>
        /// Option7输入发生变化的事件
        /// </summary>
        private void InputOption7_Changed(object e, EventArgs i)
        {
            if (PCUP71Lj73.InputOption7 == null)
            {
                return;
            }


            // The label update depends only on the layout and the drive type, not on the selected
            // option.
            if (ioLayoutHelper.IOSettings8X4Y_SSDCNano_Visible)
            {
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
                {
                    // Input status item 6 is labelled TouchProb for EtherCAT drives and general
                    // purpose otherwise.
                    uc_InputStatus.SetItemText(6, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61116), AppConst.InputOutputDescription.TouchProb));
                }
                else
                {
                    uc_InputStatus.SetItemText(6, string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(61116), AppConst.InputOutputDescription.GeneralPurpose));
                }
            }

            if (fillingControlsFromCode)
                return;

            // 1 is passed as both the value and the reference, so the colouring does not depend on
            // the selected option.
            DataSyncHelper.SetControlDataSyncColor(PCUP71Lj73.IInputOption7BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
        }
        #endregion
    }

}
