/*
 * Handles the per-axis part of the main form: axis selection, the point-to-point move panel and
 * how in-position values are mirrored and colored. Selecting an axis checks its toolbar button and
 * repoints the RS485 address and the current download, UI and tuner data at that axis's entry in
 * AppSettings.AxisInfoList. The form then redraws from that data and, for Q drives, reloads the Q
 * program editor. Motion buttons send SCL command strings one at a time through TC_SendSCLCommand
 * and stop at the first failed send. Each accepted value is recorded in
 * AppSettings.CurrentAxisTunerDownloadDataTemp, and the move panel's buttons are enabled or
 * disabled around each move.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Net.NetworkInformation;
using ZedGraph;
using System.Collections;

using log4net;

using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.CRC;

using ELLATRO.Comm;
using ELLATRO.QProgramPlatform;

using ELLATRO.WinControl;
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.AppMain.Properties;
using ELLATRO.Utility;



namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Every SCL send in this class goes through this wrapper; its bool result decides whether
        /// a command sequence goes on or returns early.
        /// </summary>
        private bool TC_SendSCLCommand(string command) => this.ExecuteTerminalCommand(command);

        /// <summary>
        /// Recolors the second brake delay field by comparing its value with the current axis's
        /// BRAKE_DELAY and passing the sync, synced and changed colors, with white as the last
        /// color argument.
        /// </summary>
        private void sIOsettings3X2YZ1_InPositionCounts1TextChanged(object sender, EventArgs e)
        {
            DataSyncHelper.SetControlDataSyncColor(sX5PTOhBs8.IBrakeDelay2BackColor, sX5PTOhBs8.BrakeDelay2,
                                                   AppSettings.CurrentAxisUIData.BRAKE_DELAY.Value,
                                                   AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Same pattern as above, comparing the second brake engage field with the current axis's
        /// BRAKE_ENGAGE.
        /// </summary>
        private void sIOsettings3X2YZ1_InPositionCounts2TextChanged(object sender, EventArgs e)
        {
            DataSyncHelper.SetControlDataSyncColor(sX5PTOhBs8.IBrakeEngage2BackColor, sX5PTOhBs8.BrakeEngage2,
                                                   AppSettings.CurrentAxisUIData.BRAKE_ENGAGE.Value,
                                                   AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }


        /// <summary>
        /// Copies the sender's InPositionCounts into both in-position fields, then recolors each
        /// one against the axis's STATIC_INPOSITION_COUNT.
        /// </summary>
        private void IIOsettings3X2YZ1_ValueChanged(object sender, EventArgs e)
        {
            // With no static in-position value loaded there is nothing to compare against, so the
            // handler returns without copying anything.
            if (AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT == null) return;

            // This is a hard cast, so the handler must only be wired to OutputOptions controls;
            // the null check below only catches a null sender.
            var obj = (OutputOptions)sender;
            if (obj != null)
            {
                int outputOption = obj.InPositionCounts;
                sX5PTOhBs8.InPositionCounts1 = outputOption;
                sX5PTOhBs8.InPositionCounts2 = outputOption;

                DataSyncHelper.SetControlDataSyncColor(sX5PTOhBs8.IInPositionCounts1BackColor, sX5PTOhBs8.InPositionCounts1,
                                                   AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value,
                                                   AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

                DataSyncHelper.SetControlDataSyncColor(sX5PTOhBs8.IInPositionCounts2BackColor, sX5PTOhBs8.InPositionCounts2,
                                                   AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value,
                                                   AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

        /// <summary>
        /// Mirrors the sender's MotionCounts into both motion-count fields, then recolors both
        /// against the axis's DYNAMIC_INPOSITION_COUNT.
        /// </summary>
        private void IIOsettings3X2YZ1_ValueChanged1(object sender, EventArgs e)
        {
            // Returns while the form is filling controls from code, so loading axis data does not
            // echo back through this handler.
            if (fillingControlsFromCode)
            {
                return;
            }

            // With no axes loaded, CurrentAxisUIData has nothing behind it, so the handler returns
            // before touching it.
            if (AppSettings.AxisInfoList.Count == 0) return;

            if (AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT == null) return;

            var obj = (OutputOptions)sender;
            if (obj != null)
            {
                int motionCounts = obj.MotionCounts;

                // The flag is set around the two assignments so that any handler that checks it
                // returns early instead of reacting to them. The saved value is restored
                // afterwards, which here is always false because of the guard at the top.
                var temp = fillingControlsFromCode;

                fillingControlsFromCode = true;
                sX5PTOhBs8.MotionCounts1 = motionCounts;
                sX5PTOhBs8.MotionCounts2 = motionCounts;

                fillingControlsFromCode = temp;
            }

            // Coloring runs even when the cast gave null, so the fields are still compared using
            // the values they already hold.
            DataSyncHelper.SetControlDataSyncColor(sX5PTOhBs8.IMotionCounts1BackColor, sX5PTOhBs8.MotionCounts1,
                                                   AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value,
                                                   AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);

            DataSyncHelper.SetControlDataSyncColor(sX5PTOhBs8.IMotionCounts2BackColor, sX5PTOhBs8.MotionCounts2,
                                                   AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value,
                                                   AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        #region 选择驱动器

        /// <summary>
        /// Clears all four axis buttons and checks only the one for the given axis, then refreshes
        /// the button images to match. Any axis outside 1 to 4 falls back to the first button,
        /// matching the default case in SetToolbarStripImage.
        /// </summary>
        private void SetSelectedAxisStatus(int axis)
        {
            aIYp8tS6wL.Checked = false;
            DK9pRMN9jE.Checked = false;
            boop0TyvUc.Checked = false;
            uu8pibk6ve.Checked = false;

            switch (axis)
            {
                case 1:
                    aIYp8tS6wL.Checked = true;
                    break;
                case 2:
                    DK9pRMN9jE.Checked = true;
                    break;
                case 3:
                    boop0TyvUc.Checked = true;
                    break;
                case 4:
                    uu8pibk6ve.Checked = true;
                    break;
                default:
                    aIYp8tS6wL.Checked = true;
                    break;
            }

            SetToolbarStripImage(AppState.DriveIsConnected);
        }



        /// <summary>
        /// Switches the form to the axis held in the clicked button's Tag. A switch is refused with
        /// a message while sampling is running, so tuning data cannot be swapped mid-capture.
        /// </summary>
        private void tsbtn_SelectAxis_Click(object sender, EventArgs e)
        {
            if (AppState.IsSampling)
            {
                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.NeedToStopTuning.ToString()),
                                AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Info.ToString()),
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // All four buttons are unchecked before the sender is tested, so a sender that is
                // not a ToolStripButton leaves none checked and changes nothing else.
                aIYp8tS6wL.Checked = false;
                DK9pRMN9jE.Checked = false;
                boop0TyvUc.Checked = false;
                uu8pibk6ve.Checked = false;

                var tsbtn = sender as ToolStripButton;
                if (tsbtn != null)
                {
                    tsbtn.Checked = true;

                    // The Tag is converted to the axis number, for example Tag "3" gives axis 3.
                    // The RS485 address below becomes "3", and AxisInfoList index 2 is used.
                    AppSettings.CurrentSelectAxis = Convert.ToInt32(tsbtn.Tag);

                    SetToolbarStripImage(AppState.DriveIsConnected);

                    AppSettings.CurrentCommunicationWrapper.RS485Address = AppSettings.CurrentSelectAxis.ToString();

                    string strTuningAxis = string.Empty;
                    if (AppSettings.CurrentLanguage != EnumAppLanguage.zh_CN)
                    {
                        strTuningAxis = string.Format("Tuning Axis{0}", AppSettings.CurrentSelectAxis);
                    }
                    else
                    {
                        strTuningAxis = string.Format("伺服调试 轴{0}", AppSettings.CurrentSelectAxis);
                    }
                    u5eqZcRZJr.Text = strTuningAxis;


                    // Both current-axis references must be repointed before DisplayOtherData runs,
                    // because that call and later handlers read AppSettings.CurrentAxisUIData. An
                    // axis above AxisInfoList.Count throws here.
                    AppSettings.CurrentAixsDownloadData = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisDownloadData;
                    AppSettings.CurrentAxisUIData = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData;

                    // This control is enabled only while axis 1 is selected.
                    tR8PkmslWo.Enabled = AppSettings.CurrentSelectAxis == 1;

                    #region 显示除Unique Motion Data,Other Parameters数据

                    DisplayOtherData(AppSettings.CurrentAxisUIData, true);

                    #endregion


                    #region 显示Unique Motion Data数据

                    // Tuner data is loaded and shown only for drives that are not step drives. For
                    // step drives, CurrentAxisTunerDataInfo keeps its previous value.
                    if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                    {
                        AppSettings.CurrentAxisTunerDataInfo = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisTunerData;
                        DisplayTunerData(AppSettings.CurrentAxisTunerDataInfo);
                    }

                    #endregion


                    #region 显示Q program数据
                    // The Q program editor is reloaded for the new axis only when the model is a Q
                    // drive.
                    if (AppSettings.CurrentSelectedDriveModelInfo.IsQDrive_YN)
                    {
                        LoadQProgram(AppSettings.CurrentSelectAxis);
                    }

                    #endregion
                }
            }
        }

        /// <summary>
        /// Pushes each stored command list for the axis into the Q program editor, keyed by its
        /// sorted key.
        /// </summary>
        private void LoadQProgram(int axis)
        {
            // The load runs only when more than one per-axis list exists; with a single list
            // nothing is loaded. Otherwise axis 2 reads index 1.
            if (AppSettings.QProgrammeList_AllAxis.Count > 1)
            {
                SortedList<int, List<string>> list = AppSettings.QProgrammeList_AllAxis[axis - 1];
                if (list.Count > 0)
                {
                    foreach (int key in list.Keys)
                    {
                        // An empty stored list is replaced with a new empty list, so the editor
                        // never receives the stored instance when it has no commands.
                        if (list[key].Count > 0)
                        {
                            uc_QProgramEditor.SetCommandList(key, list[key]);
                        }
                        else
                        {
                            List<string> empty = new List<string>();
                            uc_QProgramEditor.SetCommandList(key, empty);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// While connected, the selected axis gets its colored image and the other three get grey
        /// ones; while disconnected, all four are grey. An axis outside 1 to 4 highlights axis 1.
        /// </summary>
        private void SetToolbarStripImage(bool isConnected)
        {
            #region 显示当前轴图片

            if (isConnected)
            {
                switch (AppSettings.CurrentSelectAxis)
                {
                    case 1:
                        aIYp8tS6wL.Image = Resources.Axis1;
                        DK9pRMN9jE.Image = Resources.Axis2_Grey;
                        boop0TyvUc.Image = Resources.Axis3_Grey;
                        uu8pibk6ve.Image = Resources.Axis4_Grey;
                        break;
                    case 2:
                        aIYp8tS6wL.Image = Resources.Axis1_Grey;
                        DK9pRMN9jE.Image = Resources.Axis2;
                        boop0TyvUc.Image = Resources.Axis3_Grey;
                        uu8pibk6ve.Image = Resources.Axis4_Grey;
                        break;
                    case 3:
                        aIYp8tS6wL.Image = Resources.Axis1_Grey;
                        DK9pRMN9jE.Image = Resources.Axis2_Grey;
                        boop0TyvUc.Image = Resources.Axis3;
                        uu8pibk6ve.Image = Resources.Axis4_Grey;
                        break;
                    case 4:
                        aIYp8tS6wL.Image = Resources.Axis1_Grey;
                        DK9pRMN9jE.Image = Resources.Axis2_Grey;
                        boop0TyvUc.Image = Resources.Axis3_Grey;
                        uu8pibk6ve.Image = Resources.Axis4;
                        break;
                    default:
                        aIYp8tS6wL.Image = Resources.Axis1;
                        DK9pRMN9jE.Image = Resources.Axis2_Grey;
                        boop0TyvUc.Image = Resources.Axis3_Grey;
                        uu8pibk6ve.Image = Resources.Axis4_Grey;
                        break;
                }
            }
            else
            {
                aIYp8tS6wL.Image = Resources.Axis1_Grey;
                DK9pRMN9jE.Image = Resources.Axis2_Grey;
                boop0TyvUc.Image = Resources.Axis3_Grey;
                uu8pibk6ve.Image = Resources.Axis4_Grey;
            }

            #endregion
        }

        #endregion

        #region MotionSimulationForm

        /// <summary>
        /// Keeps a single MotionSimulation window: an open one is brought to the front, and
        /// otherwise a new one is shown modeless.
        /// </summary>
        private void 运行动态演示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form frm in Application.OpenForms)
            {
                if (frm is MotionSimulation)
                {
                    frm.Activate();
                    return;
                }
            }

            MotionSimulation motionSimulationForm = new MotionSimulation();
            motionSimulationForm.Show();
        }

        #endregion

        #region 点击Move按键，发送Tune P-to-P指令

        /// <summary>
        /// Runs a point-to-point move with the panel's values. The order is AZ, then distance,
        /// velocity, acceleration and deceleration, then FL. Each step returns at the first send
        /// that fails, and every value sent before that stays recorded in the temp download data.
        /// </summary>
        private void btn_GoTo_Click(object sender, EventArgs e)
        {
            try
            {
                // Two blank history lines separate this command burst from earlier terminal
                // output.
                this.uc_SCLTerminal.AppendHistory("");
                this.uc_SCLTerminal.AppendHistory("");

                // AZ goes out first. If that send fails, nothing else is sent and the buttons are
                // left unchanged.
                if (TC_SendSCLCommand("AZ") == false)
                {
                    return;
                }

                #region 发送指令CMD receive

                // Clears whatever the drive sent earlier, so replies to the commands below are not
                // mixed with stale input.
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                // Formatting with the English culture keeps a '.' decimal separator in any locale.
                // For example, a distance of 20000 gives "D20000", then CR, then "A", then CR.
                string SCLCmd = string.Format(AppSettings.EnglishCultureInfo,
                    "D{0}" + SimpleSCLCommand.CR_Character + "A" + SimpleSCLCommand.CR_Character,
                    PbwpAks8g4.CommandDistance);

                if (TC_SendSCLCommand(SCLCmd))
                {
                    // A value is stored as the new point-to-point parameter only after the drive
                    // accepted its command.
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_REL_DISTANCE.Value = PbwpAks8g4.CommandDistance;
                }
                else
                {
                    return;
                }

                SCLCmd = string.Format(AppSettings.EnglishCultureInfo,
                    "VE{0}" + SimpleSCLCommand.CR_Character + "A" + SimpleSCLCommand.CR_Character,
                    PbwpAks8g4.Velocity);

                if (TC_SendSCLCommand(SCLCmd))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_VELOCITY.Value = PbwpAks8g4.Velocity;
                }
                else
                {
                    return;
                }


                SCLCmd = string.Format(AppSettings.EnglishCultureInfo,
                    "AE{0}" + SimpleSCLCommand.CR_Character + "A" + SimpleSCLCommand.CR_Character,
                    PbwpAks8g4.Accel);

                if (TC_SendSCLCommand(SCLCmd))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_ACCEL.Value = PbwpAks8g4.Accel;
                }
                else
                {
                    return;
                }

                SCLCmd = string.Format(AppSettings.EnglishCultureInfo,
                    "DE{0}" + SimpleSCLCommand.CR_Character + "A" + SimpleSCLCommand.CR_Character,
                    PbwpAks8g4.Decel);

                if (TC_SendSCLCommand(SCLCmd))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_DECEL.Value = PbwpAks8g4.Decel;
                }
                else
                {
                    return;
                }

                SCLCmd = "FL";

                // Only a successful FL marks the tuner data as changed and puts the panel into its
                // moving state. In that state every motion, jog and home control is disabled
                // except the absolute stop button.
                if (TC_SendSCLCommand("FL"))
                {
                    AppSettings.TunerDataChanged = true;

                    this.motionInProgress = true;
                    PbwpAks8g4.AbsoluteMoveButtonEnable = false;
                    PbwpAks8g4.AbsoluteStopButtonEnable = true;
                    PbwpAks8g4.RelativeCWMoveButtonEnable = false;
                    PbwpAks8g4.MovetoSensorButtonEnable = false;
                    PbwpAks8g4.SensorEnable = false;
                    PbwpAks8g4.StopWhenEnable = false;
                    PbwpAks8g4.DirectionEnable = false;

                    PbwpAks8g4.StartHomeButtonEnable = false;
                    PbwpAks8g4.StopHomeButtonEnable = false;

                    PbwpAks8g4.CWJogButtonEnable = false;
                    PbwpAks8g4.CCWJogButtonEnable = false;
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Any exception, such as a formatting failure on the panel's values, is reported
                // as invalid input and logged with time, source, method and message.
                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.InvalidInputParameters.ToString()),
                            AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString()),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                AppSettings.log.ErrorFormat("{0};{1};{2};{3}",
                    DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
            }
        }

        /// <summary>
        /// Sends AZ whatever its result is, then re-enables the move, jog, sensor and home-start
        /// controls.
        /// </summary>
        private void ctrl_PToP1_StopButtonClicked(object sender, EventArgs e)
        {
            this.uc_SCLTerminal.AppendHistory("");
            this.uc_SCLTerminal.AppendHistory("");

            TC_SendSCLCommand("AZ");

            PbwpAks8g4.AbsoluteMoveButtonEnable = true;
            PbwpAks8g4.CCWJogButtonEnable = true;
            PbwpAks8g4.CWJogButtonEnable = true;
            PbwpAks8g4.MovetoSensorButtonEnable = true;
            PbwpAks8g4.RelativeCWMoveButtonEnable = true;
            PbwpAks8g4.StartHomeButtonEnable = true;

            PbwpAks8g4.SensorEnable = true;
            PbwpAks8g4.StopWhenEnable = true;
            PbwpAks8g4.DirectionEnable = true;
        }

        /// <summary>
        /// Writes the panel's acceleration back after passing it through
        /// AccelerationEditorHelper.AjustValue.
        /// </summary>
        private void ConvertAcceleationToN(object sender, EventArgs e)
        {
            PbwpAks8g4.Accel = AccelerationEditorHelper.AjustValue(PbwpAks8g4.Accel);
        }

        /// <summary>
        /// Runs on a mouse event and starts a relative jog-style move. The controls are disabled
        /// before anything is sent, so a failed send leaves them disabled until ReleasePToPButton
        /// re-enables them.
        /// </summary>
        private void ChangePToPButton(object sender, MouseEventArgs e)
        {
            PbwpAks8g4.AbsoluteMoveButtonEnable = false;
            PbwpAks8g4.CWJogButtonEnable = false;
            PbwpAks8g4.MovetoSensorButtonEnable = false;
            PbwpAks8g4.RelativeCWMoveButtonEnable = false;
            PbwpAks8g4.StartHomeButtonEnable = false;
            PbwpAks8g4.AbsoluteStopButtonEnable = false;
            PbwpAks8g4.StopHomeButtonEnable = false;

            PbwpAks8g4.SensorEnable = false;
            PbwpAks8g4.StopWhenEnable = false;
            PbwpAks8g4.DirectionEnable = false;

            try
            {
                this.uc_SCLTerminal.AppendHistory("");
                this.uc_SCLTerminal.AppendHistory("");

                // If AZ fails, the method returns with the controls still disabled.
                if (TC_SendSCLCommand("AZ") == false)
                {
                    return;
                }

                // The distance is converted to an integer and made positive before sending, for
                // example -4000 gives "D4000". A value too large for an int throws and ends in the
                // catch block.
                int values = Convert.ToInt32(PbwpAks8g4.CommandDistance);
                if (values < 0)
                {
                    values = -values;
                }
                string SCLCmd = string.Format(AppSettings.EnglishCultureInfo,
                    "D{0}" + SimpleSCLCommand.CR_Character + "A" + SimpleSCLCommand.CR_Character, values);

                if (TC_SendSCLCommand(SCLCmd))
                {
                    // The signed panel distance is recorded here, not the absolute value that was
                    // sent.
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_REL_DISTANCE.Value = PbwpAks8g4.CommandDistance;
                }
                else
                {
                    return;
                }

                SCLCmd = string.Format(AppSettings.EnglishCultureInfo,
                    "CJV{0}" + SimpleSCLCommand.CR_Character + "A" + SimpleSCLCommand.CR_Character, PbwpAks8g4.JogSpeed);

                // A successful send stores JogSpeed as the VM velocity.
                if (TC_SendSCLCommand(SCLCmd))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.VM_VELOCITY.Value = PbwpAks8g4.JogSpeed;
                }
                else
                {
                    return;
                }

                SCLCmd = string.Format(AppSettings.EnglishCultureInfo,
                    "CJA{0}" + SimpleSCLCommand.CR_Character + "A" + SimpleSCLCommand.CR_Character, PbwpAks8g4.JogAccelDecel);

                // Acceleration and deceleration both use JogAccelDecel, and each successful send
                // stores that same value in VM_ACCEL.
                if (TC_SendSCLCommand(SCLCmd))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.VM_ACCEL.Value = PbwpAks8g4.JogAccelDecel;
                }
                else
                {
                    return;
                }

                SCLCmd = string.Format(AppSettings.EnglishCultureInfo,
                    "CJD{0}" + SimpleSCLCommand.CR_Character + "A" + SimpleSCLCommand.CR_Character, PbwpAks8g4.JogAccelDecel);

                if (TC_SendSCLCommand(SCLCmd))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.VM_ACCEL.Value = PbwpAks8g4.JogAccelDecel;
                }
                else
                {
                    return;
                }

                // The extra O1R3 command is sent only when the model supports OM3 mode and the
                // selector's SelectedValue compares equal to "3". A failed send stops the sequence
                // before FL.
                if (AppSettings.CurrentSelectedDriveModelInfo.SupportOM3Mode_YN && zichWTGsBo.SelectedValue == 3.ToString())
                {
                    if (TC_SendSCLCommand(@"O1R3") == false)
                    {
                        return;
                    }
                }

                // A successful FL marks the other data as changed; motionInProgress is not touched
                // on this path.
                if (TC_SendSCLCommand("FL"))
                {
                    AppSettings.OtherDataChanged = true;
                }
            }
            catch (Exception ee)
            {
                // The catch reports invalid input and logs the exception, leaving the controls
                // disabled as they were set at the top.
                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.InvalidInputParameters.ToString()),
                            AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString()),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);

                AppSettings.log.ErrorFormat("{0};{1};{2};{3}",
                            DateTime.Now, ee.Source, ee.TargetSite, ee.Message);
                return;
            }
        }

        /// <summary>
        /// Runs on a mouse event. It sends AZ without checking the result and re-enables the move,
        /// stop, sensor, home and CW jog controls that were disabled when the button was pressed.
        /// </summary>
        private void ReleasePToPButton(object sender, MouseEventArgs e)
        {
            this.uc_SCLTerminal.AppendHistory("");
            this.uc_SCLTerminal.AppendHistory("");
            TC_SendSCLCommand("AZ");

            PbwpAks8g4.AbsoluteMoveButtonEnable = true;
            PbwpAks8g4.AbsoluteStopButtonEnable = true;
            PbwpAks8g4.RelativeCWMoveButtonEnable = true;
            PbwpAks8g4.MovetoSensorButtonEnable = true;

            PbwpAks8g4.SensorEnable = true;
            PbwpAks8g4.StopWhenEnable = true;
            PbwpAks8g4.DirectionEnable = true;

            PbwpAks8g4.StartHomeButtonEnable = true;
            PbwpAks8g4.StopHomeButtonEnable = true;

            PbwpAks8g4.CWJogButtonEnable = true;
        }
        #endregion
    }
}
