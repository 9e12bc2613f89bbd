/*
 * Handles the motion tab's homing, jog and stop buttons, and the Q program editor's open, save,
 * print and upload buttons. Each motion handler builds SCL command strings from settings on the
 * qWgUjDyfww control and sends them one at a time through SendScl. A homing or jog-start sequence
 * stops at the first send that returns false. The handlers then switch the enable flags on
 * qWgUjDyfww so that only the controls suited to the current motion stay usable. Jog works as a
 * pair: MouseDown disables the other controls and starts a relative move, and MouseUp sends
 * HardStop and re-enables them. Upload pauses the heartbeat and the main timer, reads tasks 1 to
 * 12 from the drive into the editor, and restores that state in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using ELLATRO.ControlHelper;
using ELLATRO.STBConfigurator.BLL;
using ELLATRO.STBConfigurator.Common;
using ELLATRO.Comm;
using ELLATRO.Comm.Core;
using ELLATRO.Utility;
using ELLATRO.WinControl;
using ELLATRO.CRC;
using System.Globalization;
using ELLATRO.Globalization;
using ELLATRO.QProgramPlatform;


namespace ELLATRO.STBConfigurator.AppMain
{
    /// <summary>
    /// MainForm
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// btn_HomeStart_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_HomeStart_Click(object sender, EventArgs e)
        {
            // Start Scl Terminal
            uc_SCLTerminal.AppendHistory(string.Empty);
            uc_SCLTerminal.AppendHistory(string.Empty);

            // Send Configure Limit polarity
            if (qWgUjDyfww.LowActive)
            {
                if (!SendScl(SCLCommandAppSettings.LIMIT_LOW.SCL_Command))
                {
                    return;
                }
            }
            if (qWgUjDyfww.HighActive)
            {
                if (!SendScl(SCLCommandAppSettings.LIMIT_HIGH.SCL_Command))
                {
                    return;
                }
            }

            // Send Homing Direction and Distance
            string commandSend = string.Empty;
            // HomingDirection is cast to MoveDirection: CW selects the DM template and any other
            // value selects DMN. In both cases Math.Abs makes the distance positive, so the
            // direction comes only from the template. For example, CommandDistance -2000 with CW
            // sends DM formatted with 2000.
            AppEnum.MoveDirection homingDirection = (AppEnum.MoveDirection)qWgUjDyfww.HomingDirection;
            if (homingDirection == AppEnum.MoveDirection.CW)
            {
                commandSend = string.Format(CultureInfo.InvariantCulture, SCLCommandAppSettings.DM.SCL_Command, Math.Abs(Convert.ToInt32(qWgUjDyfww.CommandDistance)));
                if (!SendScl(commandSend))
                {
                    return;
                }
            }
            else
            {
                commandSend = string.Format(CultureInfo.InvariantCulture, SCLCommandAppSettings.DMN.SCL_Command, Math.Abs(Convert.ToInt32(qWgUjDyfww.CommandDistance)));
                if (!SendScl(commandSend))
                {
                    return;
                }
            }

            // Send SV_AM
            commandSend = string.Format(CultureInfo.InvariantCulture, SCLCommandAppSettings.SV_AM.SCL_Command, qWgUjDyfww.HomingAccelDecel);
            if (!SendScl(commandSend))
            {
                return;
            }

            // Send SV_DM
            commandSend = string.Format(CultureInfo.InvariantCulture, SCLCommandAppSettings.SV_DM.SCL_Command, qWgUjDyfww.HomingAccelDecel);
            if (!SendScl(commandSend))
            {
                return;
            }

            // Send SV_VM
            commandSend = string.Format(CultureInfo.InvariantCulture, SCLCommandAppSettings.SV_VM.SCL_Command, qWgUjDyfww.HomingSpeed);
            if (!SendScl(commandSend))
            {
                return;
            }

            // Send Homing Distance
            int homingHintDistance = 3;
            if (qWgUjDyfww.HomingHintName == Convert.ToString(DomainControl.HomingHint.Low_Deceleration))
            {
                homingHintDistance = 1;
            }
            else if (qWgUjDyfww.HomingHintName == Convert.ToString(DomainControl.HomingHint.High_Deceleration))
            {
                homingHintDistance = 1;
            }
            else if (qWgUjDyfww.HomingHintName == Convert.ToString(DomainControl.HomingHint.Left_Limit))
            {
                homingHintDistance = 1;
            }

            // Only one limit command is sent. If both LowActive and HighActive are set, the high
            // one is formatted last and is the one that goes out. When neither is set, homing is
            // not started.
            if (!qWgUjDyfww.LowActive && !qWgUjDyfww.HighActive)
            {
                return;
            }
            if (qWgUjDyfww.LowActive)
            {
                commandSend = string.Format(SCLCommandAppSettings.DI_LIMIT0.SCL_Command, homingHintDistance);
            }
            if (qWgUjDyfww.HighActive)
            {
                commandSend = string.Format(SCLCommandAppSettings.DI_LIMIT1.SCL_Command, homingHintDistance);
            }

            if (!SendScl(commandSend))
            {
                return;
            }

            // Set only after every command above succeeded, so any early return leaves it
            // unchanged.
            homingInProgress = true;

            // Homing Buttons Contorl
            qWgUjDyfww.StopHomeButtonEnable = true;
            qWgUjDyfww.StartHomeButtonEnable = false;
            qWgUjDyfww.RelativeCWMoveButtonEnable = false;
            qWgUjDyfww.MovetoSensorButtonEnable = false;
            qWgUjDyfww.CWJogButtonEnable = false;
            qWgUjDyfww.CCWJogButtonEnable = false;
            qWgUjDyfww.AbsoluteMoveButtonEnable = false;
            qWgUjDyfww.AbsoluteStopButtonEnable = false;
            qWgUjDyfww.SensorEnable = false;
            qWgUjDyfww.StopWhenEnable = false;
            qWgUjDyfww.DirectionEnable = false;
        }

        /// <summary>
        /// btn_HomeStop_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_HomeStop_Click(object sender, EventArgs e)
        {
            // Start Scl Terminal
            uc_SCLTerminal.AppendHistory(string.Empty);
            uc_SCLTerminal.AppendHistory(string.Empty);

            // The result is ignored, so the button flags below are restored even if HardStop could
            // not be sent.
            SendScl(SCLCommandAppSettings.HardStop.SCL_Command);

            // Homing Buttons Contorl
            qWgUjDyfww.AbsoluteMoveButtonEnable = true;
            qWgUjDyfww.CCWJogButtonEnable = true;
            qWgUjDyfww.CWJogButtonEnable = true;
            qWgUjDyfww.MovetoSensorButtonEnable = true;
            qWgUjDyfww.RelativeCWMoveButtonEnable = true;
            qWgUjDyfww.StartHomeButtonEnable = true;
            qWgUjDyfww.SensorEnable = true;
            qWgUjDyfww.StopWhenEnable = true;
        }

        /// <summary>
        /// btn_AbsoluteStop_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_AbsoluteStop_Click(object sender, EventArgs e)
        {
            // Start Scl Terminal
            uc_SCLTerminal.AppendHistory(string.Empty);
            uc_SCLTerminal.AppendHistory(string.Empty);

            // STOP and SL are sent in order, whether or not the first send succeeds.
            SendScl(SCLCommandAppSettings.STOP.SCL_Command);
            SendScl(SCLCommandAppSettings.SL.SCL_Command);
        }

        /// <summary>
        /// btn_RelMove_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_RelMove_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// btn_MovetoSensor_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_MovetoSensor_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// btn_CWJog_MouseDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_CWJog_MouseDown(object sender, MouseEventArgs e)
        {
            // Disable the function
            qWgUjDyfww.AbsoluteMoveButtonEnable = false;
            qWgUjDyfww.AbsoluteStopButtonEnable = false;
            qWgUjDyfww.RelativeCWMoveButtonEnable = false;
            qWgUjDyfww.MovetoSensorButtonEnable = false;
            qWgUjDyfww.SensorEnable = false;
            qWgUjDyfww.StopWhenEnable = false;
            qWgUjDyfww.DirectionEnable = false;
            qWgUjDyfww.StartHomeButtonEnable = false;
            qWgUjDyfww.StopHomeButtonEnable = false;
            qWgUjDyfww.CCWJogButtonEnable = false;

            try
            {
                // Start Scl Terminal
                uc_SCLTerminal.AppendHistory(string.Empty);
                uc_SCLTerminal.AppendHistory(string.Empty);

                // Any motion in progress is halted before the jog parameters are loaded. If this
                // send fails, no parameters and no move are sent.
                if (!SendScl(SCLCommandAppSettings.HardStop.SCL_Command))
                {
                    return;
                }

                // The sign of CommandDistance is dropped because the DM template gives the
                // direction here. For example, -500 and 500 both send 500.
                int detectres = qWgUjDyfww.CommandDistance;
                if (detectres < 0)
                {
                    detectres = -detectres;
                }
                // Send Distance
                string commandSend = string.Format(CultureInfo.InvariantCulture, SCLCommandAppSettings.DM.SCL_Command, detectres);
                if (!SendScl(commandSend))
                {
                    return;
                }

                // Send Speed
                commandSend = string.Format(CultureInfo.InvariantCulture, SCLCommandAppSettings.VC.SCL_Command, qWgUjDyfww.JogSpeed);
                if (!SendScl(commandSend))
                {
                    return;
                }

                // Send Acceleration

                commandSend = string.Format(CultureInfo.InvariantCulture, SCLCommandAppSettings.AC.SCL_Command, qWgUjDyfww.JogAccelDecel);
                if (!SendScl(commandSend))
                {
                    return;
                }

                commandSend = string.Format(CultureInfo.InvariantCulture, SCLCommandAppSettings.DEC.SCL_Command, qWgUjDyfww.JogAccelDecel);
                // VM_DECEL in the stored settings is updated only when DEC was sent successfully,
                // so it matches the last value written.
                if (SendScl(commandSend))
                {
                    AppSettings.OtherDataInfo.VM_DECEL.Value = qWgUjDyfww.JogAccelDecel;
                }
                else
                {
                    return;
                }
                // Send Move
                if (!SendScl(SCLCommandAppSettings.MR.SCL_Command))
                {
                    return;
                }
                //Set True, To Refresh when Exit
                AppSettings.OtherDataChanged = true;
            }
            catch (Exception ee)
            {
                // Any exception in the sequence, such as one from formatting a setting, shows a
                // generic invalid-parameters message and logs the source, target site and message.
                // The disabled controls are not re-enabled here.
                MessageBox.Show(Language.GetMessage(AppEnum.DefinedMessage.InvalidInputParameters.ToString()), Language.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                AppSettings.log.ErrorFormat("{0},Source:{1},TargetSite:{2},Message:{3}", DateTime.Now, ee.Source, ee.TargetSite, ee.Message);
            }
        }

        /// <summary> 
        /// btn_CWJog_MouseUp
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_CWJog_MouseUp(object sender, MouseEventArgs e)
        {
            // Start Scl Terminal
            uc_SCLTerminal.AppendHistory(string.Empty);
            uc_SCLTerminal.AppendHistory(string.Empty);

            // Sent on release whether or not MouseDown got as far as MR. Its result is ignored, so
            // the controls below are always re-enabled.
            SendScl(SCLCommandAppSettings.HardStop.SCL_Command);

            // Enable the function
            qWgUjDyfww.AbsoluteMoveButtonEnable = true;
            qWgUjDyfww.CCWJogButtonEnable = true;
            qWgUjDyfww.MovetoSensorButtonEnable = true;
            qWgUjDyfww.RelativeCWMoveButtonEnable = true;
            qWgUjDyfww.StartHomeButtonEnable = true;
            qWgUjDyfww.StopHomeButtonEnable = true;
            qWgUjDyfww.AbsoluteStopButtonEnable = true;
            qWgUjDyfww.SensorEnable = true;
            qWgUjDyfww.StopWhenEnable = true;
            qWgUjDyfww.DirectionEnable = true;
        }

        /// <summary>
        /// btn_CCWJog_MouseDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_CCWJog_MouseDown(object sender, MouseEventArgs e)
        {
            // Disable the function
            qWgUjDyfww.AbsoluteMoveButtonEnable = false;
            qWgUjDyfww.CWJogButtonEnable = false;
            qWgUjDyfww.MovetoSensorButtonEnable = false;
            qWgUjDyfww.RelativeCWMoveButtonEnable = false;
            qWgUjDyfww.StartHomeButtonEnable = false;
            qWgUjDyfww.AbsoluteStopButtonEnable = false;
            qWgUjDyfww.StopHomeButtonEnable = false;
            qWgUjDyfww.SensorEnable = false;
            qWgUjDyfww.StopWhenEnable = false;
            qWgUjDyfww.DirectionEnable = false;

            try
            {
                // Start Scl Terminal
                uc_SCLTerminal.AppendHistory(string.Empty);
                uc_SCLTerminal.AppendHistory(string.Empty);

                // Mirrors the CW handler, except that DMN carries the distance and gives the
                // opposite direction. The same early returns apply, leaving the other controls
                // disabled until MouseUp.
                if (!SendScl(SCLCommandAppSettings.HardStop.SCL_Command))
                {
                    return;
                }

                int detectres = qWgUjDyfww.CommandDistance;
                if (detectres < 0)
                {
                    detectres = -detectres;
                }
                // Send Negative Distance
                string commandSend = string.Format(CultureInfo.InvariantCulture, SCLCommandAppSettings.DMN.SCL_Command, detectres);
                if (!SendScl(commandSend))
                {
                    return;
                }

                // Send Speed
                commandSend = string.Format(CultureInfo.InvariantCulture, SCLCommandAppSettings.VC.SCL_Command, qWgUjDyfww.JogSpeed);
                if (!SendScl(commandSend))
                {
                    return;
                }

                // Send Acceleration

                commandSend = string.Format(CultureInfo.InvariantCulture, SCLCommandAppSettings.AC.SCL_Command, qWgUjDyfww.JogAccelDecel);
                if (!SendScl(commandSend))
                {
                    return;
                }

                commandSend = string.Format(CultureInfo.InvariantCulture, SCLCommandAppSettings.DEC.SCL_Command, qWgUjDyfww.JogAccelDecel);
                if (SendScl(commandSend))
                {
                    AppSettings.OtherDataInfo.VM_DECEL.Value = qWgUjDyfww.JogAccelDecel;
                }
                else
                {
                    return;
                }
                // Send Move
                if (!SendScl(SCLCommandAppSettings.MR.SCL_Command))
                {
                    return;
                }
                //Set True, To Refresh when Exit
                AppSettings.OtherDataChanged = true;
            }
            catch (Exception ee)
            {
                MessageBox.Show(Language.GetMessage(AppEnum.DefinedMessage.InvalidInputParameters.ToString()), Language.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                AppSettings.log.ErrorFormat("{0},Source:{1},TargetSite:{2},Message:{3}", DateTime.Now, ee.Source, ee.TargetSite, ee.Message);
            }
        }

        /// <summary>
        /// btn_CCWJog_MouseUp
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_CCWJog_MouseUp(object sender, MouseEventArgs e)
        {
            // Start Scl Terminal
            uc_SCLTerminal.AppendHistory(string.Empty);
            uc_SCLTerminal.AppendHistory(string.Empty);

            // As on the CW release, HardStop is sent without checking the result, and every
            // jog-related control is re-enabled, including the CW jog button.
            SendScl(SCLCommandAppSettings.HardStop.SCL_Command);

            // Enable the function
            qWgUjDyfww.AbsoluteMoveButtonEnable = true;
            qWgUjDyfww.AbsoluteStopButtonEnable = true;
            qWgUjDyfww.RelativeCWMoveButtonEnable = true;
            qWgUjDyfww.MovetoSensorButtonEnable = true;
            qWgUjDyfww.SensorEnable = true;
            qWgUjDyfww.StopWhenEnable = true;
            qWgUjDyfww.DirectionEnable = true;
            qWgUjDyfww.StartHomeButtonEnable = true;
            qWgUjDyfww.StopHomeButtonEnable = true;
            qWgUjDyfww.CWJogButtonEnable = true;
        }

        #region QProgram
        /// <summary>
        /// QProgramEditor Load Button Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void open_btn_Click(object sender, EventArgs e)
        {
            // The open, save and print buttons only forward the click to uc_QProgramEditor.
            uc_QProgramEditor.OpenQProgamFile();

        }

        private void save_btn_Click(object sender, EventArgs e)
        {
            uc_QProgramEditor.SaveQProgramFile();
           
        }

        private void print_btn_Click(object sender, EventArgs e)
        {
            uc_QProgramEditor.PrintQProgram();

        }

        private void upload_btn_Click(object sender, EventArgs e)
        {
            string commandFormat = string.Empty;
            string titleFormat = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());

            // Upload is refused while a script is running. This check comes before any state
            // changes, so nothing needs restoring on this path.
            if (AppState.IsRunningScript)
            {
                commandFormat = Language.GetMessage(AppEnum.DefinedMessage.NeedToStopScript.ToString());
                MessageBox.Show(commandFormat, titleFormat, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // HeartBeatOff, IsUploading and the stopped tmr_Main are all set before any drive
            // traffic. The finally block restores all three, and it also runs on the
            // password-protected return below.
            AppSettings.HeartBeatOff = true;
            AppState.IsUploading = true;
            SetConnectionControls();

            tmr_Main.Stop();

            // Pending input is discarded and SCL_KILL_ALL is sent, followed by a 100 ms pause on
            // the UI thread, before the first task is queried.
            AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
            CommunicationHelper.ExecuteSCLCommand(AppData.SCL_KILL_ALL);
            Thread.Sleep(100);
            ProgressBarHelper.Zero(this);
            // The progress maximum matches the 12 loop iterations, with one Increase per task.
            this.pb_ProgressBar.PositionMax = 12;

            try
            {
                for (int taskNumber = 1; taskNumber <= 12; taskNumber++)
                {
                    // A fresh list is made for each task, so lines from one task never carry into
                    // the next. ExecuteQueueUpload fills or replaces it through ref.
                    List<string> lines = new List<string>();
                    QueryUploadResponse hResponse = AppSettings.CurrentCommunicationWrapper.ExecuteQueueUpload(taskNumber, ref lines, 500);

                    // A password-protected response ends the whole upload at the first task that
                    // reports it. Tasks already read stay in the editor.
                    if (hResponse == QueryUploadResponse.PasswordProtected)
                    {
                        commandFormat = Language.GetMessage(AppEnum.DefinedMessage.PasswordProtected.ToString());
                        titleFormat = Language.GetMessage(AppEnum.DefinedMessage.Error.ToString());
                        MessageBox.Show(commandFormat, titleFormat, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                  
                    // Any other non-success result gets exactly one retry after CommandDelay. The
                    // retry's result is not checked, and whatever lines holds afterwards is passed
                    // to the editor for that task.
                    if (hResponse != QueryUploadResponse.Success) //Retry
                    {
                        Thread.Sleep(AppSettings.CommandDelay);
                        hResponse = AppSettings.CurrentCommunicationWrapper.ExecuteQueueUpload(taskNumber, ref lines, 500);
                    }

                    uc_QProgramEditor.SetCommandList(taskNumber, lines);
                    ProgressBarHelper.Increase(this);
                }
 
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, Language.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                AppSettings.log.ErrorFormat("{0},Source:{1},TargetSite:{2},Message:{3}", DateTime.Now, ee.Source, ee.TargetSite, ee.Message);
            }
            finally
            {
                // Runs on success, on exception and on early return alike. It restores the
                // heartbeat flag, the upload flag, the connection controls and the main timer.
                ProgressBarHelper.End(this);
                AppSettings.HeartBeatOff = false;
                AppState.IsUploading = false;
                SetConnectionControls();
                tmr_Main.Start();
            }
        }

        #endregion


    }
}
