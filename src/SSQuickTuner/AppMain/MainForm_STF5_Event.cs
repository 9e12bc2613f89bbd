/*
 * Event handlers for the main form that run jog, point-to-point, move-to-sensor and homing motions
 * on a drive by sending text commands one at a time through SendSCLCommand. Each handler stops at
 * the first command the drive rejects, so the later commands, data updates and button changes are
 * skipped. Accepted profile values are copied into AppSettings.CurrentAxisTunerDownloadDataTemp,
 * and a changed flag is raised. Handlers that start a point-to-point, sensor or homing motion set
 * tprogOpenState and switch the PtoPConfig enable flags so that only the matching stop control
 * stays usable. The stop handlers send TPROG(0) and turn those flags back on.
 */
using System;
using System.Windows.Forms;
using ELLATRO.QProgramPlatform;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControlForMServo;
using System.Diagnostics.CodeAnalysis;
using ELLATRO.ControlHelper;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region 事件

        /// <summary>
        /// Starts a jog. It locks the motion controls, then sends TPROG(1), the distance, velocity,
        /// acceleration and deceleration, an optional OM=1, and TPROG(0) as one sequence.
        /// </summary>
        private void motionSimulation2_STF5_PtoPConfig_OperationHandler(object sender, MouseEventArgs e)
        {
            // The controls are locked before anything is sent. If a command is rejected or an
            // exception is caught, they stay locked until the second operation handler turns them
            // back on.
            PtoPConfig.AbsoluteMoveButtonEnable = false;
            PtoPConfig.AbsoluteStopButtonEnable = false;
            PtoPConfig.RelativeCWMoveButtonEnable = false;
            PtoPConfig.MovetoSensorButtonEnable = false;
            PtoPConfig.SensorEnable = false;
            PtoPConfig.StopWhenEnable = false;
            PtoPConfig.DirectionEnable = false;
            PtoPConfig.StartHomeButtonEnable = false;
            PtoPConfig.StopHomeButtonEnable = false;
            PtoPConfig.CCWJogButtonEnable = false;
            try
            {
                // Two blank lines in the terminal history mark where this command group starts,
                // apart from earlier output. The other handlers do the same.
                this.uc_SCLTerminal.AppendHistory("\r\n");
                this.uc_SCLTerminal.AppendHistory("\r\n");

                // TPROG(1) opens the command sequence. If the drive rejects it, nothing else is
                // sent.
                if (!this.SendSCLCommand("TPROG(1)"))
                {
                    return;
                }

                // The sign is dropped, so a CommandDistance of -2000 is sent as DIST(2000). A
                // value that Convert.ToInt32 cannot convert throws, and the catch below handles
                // it.
                int RelativeCWMoveDistance = Convert.ToInt32(PtoPConfig.CommandDistance);
                if (RelativeCWMoveDistance < 0)
                {
                    RelativeCWMoveDistance = -RelativeCWMoveDistance;
                }
                string scIsRight = string.Format(AppSettings.EnglishCultureInfo, "DIST({0})", RelativeCWMoveDistance);
                if (!this.SendSCLCommand(scIsRight))
                {
                    return;
                }
                scIsRight = string.Format(AppSettings.EnglishCultureInfo, "VM_VELOCITY({0})", PtoPConfig.JogSpeed);
                if (this.SendSCLCommand(scIsRight))
                {
                    // The download data is updated only after the drive has accepted the value.
                    // This keeps it in line with what the drive holds.
                    AppSettings.CurrentAxisTunerDownloadDataTemp.VM_VELOCITY.Value = PtoPConfig.JogSpeed;
                }
                else
                {
                    return;
                }
                scIsRight = string.Format(AppSettings.EnglishCultureInfo, "VM_ACCEL({0})", PtoPConfig.JogAccelDecel);
                if (this.SendSCLCommand(scIsRight))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.VM_ACCEL.Value = PtoPConfig.JogAccelDecel;
                }
                else
                {
                    return;
                }
                scIsRight = string.Format(AppSettings.EnglishCultureInfo, "VM_DECEL({0})", PtoPConfig.JogAccelDecel);
                if (this.SendSCLCommand(scIsRight))
                {
                    // The tuner data keeps acceleration and deceleration in the one VM_ACCEL.
                    AppSettings.CurrentAxisTunerDownloadDataTemp.VM_ACCEL.Value = PtoPConfig.JogAccelDecel;
                }
                else
                {
                    return;
                }
                // OM=1 is sent only when the selected drive model supports OM3 mode and the
                // move-mode list shows the Step output method. The string compare depends on
                // SelectedValue matching OutputMethod.Step.ToString() exactly.
                if (AppSettings.CurrentSelectedDriveModelInfo.SupportOM3Mode_YN
                    && this.radioButtonList_STF5_MoveMode.SelectedValue == OutputMethod.Step.ToString())
                {
                    if (!this.SendSCLCommand("OM=1"))
                    {
                        return;
                    }
                }
                // Unlike the point-to-point handlers, this one closes the sequence with TPROG(0)
                // and leaves tprogOpenState unchanged.
                if (!this.SendSCLCommand("TPROG(0)"))
                {
                    return;
                }
                // A jog raises OtherDataChanged, while the point-to-point handlers raise
                // TunerDataChanged.
                AppSettings.OtherDataChanged = true;

            }
            catch (Exception ex)
            {
                // Any exception in the try block, such as a failed conversion, shows the generic
                // invalid-input error and logs its source, target site and message.
                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.InvalidInputParameters.ToString()), AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                AppSettings.log.ErrorFormat("Time: [{0}], Source: [{1}], TargetSite: [{2}],Message: [{3}].", DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
            }

        }


        /// <summary>
        /// Ends a jog. It sends TPROG(0) and turns the motion controls back on even if the drive
        /// rejects that command, because the send result is ignored.
        /// </summary>
        private void motionSimulation2_STF5_PtoPConfig_OperationHandler2(object sender, MouseEventArgs e)
        {

            this.uc_SCLTerminal.AppendHistory("\r\n");
            this.uc_SCLTerminal.AppendHistory("\r\n");

            this.SendSCLCommand("TPROG(0)");
            PtoPConfig.AbsoluteMoveButtonEnable = true;          
            PtoPConfig.CCWJogButtonEnable = true;
            PtoPConfig.MovetoSensorButtonEnable = true;
            PtoPConfig.RelativeCWMoveButtonEnable = true;
            PtoPConfig.StartHomeButtonEnable = true;
            PtoPConfig.StopHomeButtonEnable = true;
            PtoPConfig.AbsoluteStopButtonEnable = true;
            PtoPConfig.SensorEnable = true;
            PtoPConfig.StopWhenEnable = true;
            PtoPConfig.DirectionEnable = true;

        }


        /// <summary>
        /// Runs the Decel value through AccelerationEditorHelper.AjustValue and writes the result
        /// back, although the handler is named for the accel property.
        /// </summary>
        private void motionSimulation2_STF5_PtoPConfig_PropertyChanged_Accel(object sender, EventArgs e)
        {
            PtoPConfig.Decel = AccelerationEditorHelper.AjustValue(PtoPConfig.Decel);
        }


        /// <summary>
        /// Writes HomingAccelDecel back after passing it through
        /// AccelerationEditorHelper.AjustValue.
        /// </summary>
        private void motionSimulation2_STF5_HomeConfig_PropertyChanged_Accel(object sender, EventArgs e)
        {
            PtoPConfig.HomingAccelDecel = AccelerationEditorHelper.AjustValue(PtoPConfig.HomingAccelDecel);
        }


        /// <summary>
        /// Writes JogAccelDecel back after passing it through AccelerationEditorHelper.AjustValue.
        /// The jog handler later sends this value as both VM_ACCEL and VM_DECEL.
        /// </summary>
        private void motionSimulation2_STF5_JogConfig_PropertyChanged_Accel(object sender, EventArgs e)
        {
            PtoPConfig.JogAccelDecel = AccelerationEditorHelper.AjustValue(PtoPConfig.JogAccelDecel);
        }


        private void _StartPictureSimulation(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enables or disables the mode and action buttons together. The draw-view and refresh-data
        /// buttons are enabled whatever Value is.
        /// </summary>
        private void SetMotionSimulationButtonStatus(bool Value)
        {
            _ButtonDrawView.Enabled = true;
            _ButtonRefreashData.Enabled = true;
            _ButtonClearError.Enabled = Value;
            _ButtonReset_STF5.Enabled = Value;
            _ButtonSetFreedrive_STF5.Enabled = Value;
            _ButtonSwitchToCLMode_STF5.Enabled = Value;
            _ButtonSwitchToTorqueMode_STF5.Enabled = Value;
            _ButtonSwitchToDisableMode_STF5.Enabled = Value;
            _ButtonSwitchToOpenLoopMode_STF5.Enabled = Value;
            _ButtonAction1_STF5.Enabled = Value;
            _ButtonAction2_STF5.Enabled = Value;
        }

        /// <summary>
        /// Sends the point-to-point profile followed by STOP, so the stop uses the configured
        /// velocity, accel and decel.
        /// </summary>
        private void _ButtonAbsolteStop_Click(object sender, EventArgs e)
        {
            try
            {
                // The mode and action buttons are turned off first, and this handler never turns
                // them back on, not even when it returns early.
                SetMotionSimulationButtonStatus(false);
                this.uc_SCLTerminal.AppendHistory("\r\n");
                this.uc_SCLTerminal.AppendHistory("\r\n");
                if (!SendSCLCommand("TPROG(1)"))
                {
                    return;
                }
                // Received input buffered by the communication wrapper is cleared after TPROG(1)
                // and before the profile commands are sent.
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                string scCommand = string.Format(AppSettings.EnglishCultureInfo, "P_TO_P_VELOCITY({0})", PtoPConfig.Velocity);
                if (SendSCLCommand(scCommand))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_VELOCITY.Value = PtoPConfig.Velocity;
                }
                else
                {
                    return;
                }
                scCommand = string.Format(AppSettings.EnglishCultureInfo, "P_TO_P_ACCEL({0})", PtoPConfig.Accel);
                if (SendSCLCommand(scCommand))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_ACCEL.Value = PtoPConfig.Accel;
                }
                else
                {
                    return;
                }
                scCommand = string.Format(AppSettings.EnglishCultureInfo, "P_TO_P_DECEL({0})", PtoPConfig.Decel);
                if (SendSCLCommand(scCommand))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_DECEL.Value = PtoPConfig.Decel;
                }
                else
                {
                    return;
                }

                // STOP goes last so the drive already holds the profile sent just above when it
                // stops.
                scCommand = "STOP";
                if (!SendSCLCommand(scCommand))
                {
                    return;
                }
                // Both flags are set only after every command, STOP included, has been accepted.
                AppSettings.TunerDataChanged = true;
                tprogOpenState = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.InvalidInputParameters.ToString()), AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                AppSettings.log.ErrorFormat("Time: [{0}], Source: [{1}], TargetSite: [{2}],Message: [{3}].", DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
            }
        }

        /// <summary>
        /// Starts a move toward a sensor input. It sends a signed distance, the point-to-point
        /// profile and a SET command for the chosen input, then locks every control except absolute
        /// stop.
        /// </summary>
        private void _ButtonMoveToSensor_STF5_Click(object sender, EventArgs e)
        {

            try
            {


                this.uc_SCLTerminal.AppendHistory("\r\n");
                this.uc_SCLTerminal.AppendHistory("\r\n");

                if (!this.SendSCLCommand("TPROG(1)"))
                {
                    return;
                }

                // Uses the number after the last space of the selected sensor label ("INPUT 5") as
                // the input index in the SET command below.
                string index = PtoPConfig.Sensor.SelectedItem.ToString();
                index = index.Substring(index.LastIndexOf(' ') + 1);

                string scIsRight = string.Empty;
                AppEnum.MoveDirection MovetoSensorDirection = (AppEnum.MoveDirection)PtoPConfig.MovetoSensorDirection;
                // The direction selects only the sign. For a CommandDistance of 500, CW sends
                // DIST(500) and any other direction sends DIST(-500), whatever sign was entered.
                if (MovetoSensorDirection == AppEnum.MoveDirection.CW)
                {
                    scIsRight = string.Format(AppSettings.EnglishCultureInfo, "DIST({0})", Math.Abs(Convert.ToInt32(PtoPConfig.CommandDistance)));
                    if (!this.SendSCLCommand(scIsRight))
                    {
                        return;
                    }
                }
                else
                {
                    scIsRight = string.Format(AppSettings.EnglishCultureInfo, "DIST({0})", -Math.Abs(Convert.ToInt32(PtoPConfig.CommandDistance)));
                    if (!this.SendSCLCommand(scIsRight))
                    {
                        return;
                    }
                }
                scIsRight = string.Format(AppSettings.EnglishCultureInfo, "P_TO_P_VELOCITY({0})", PtoPConfig.Velocity);
                if (this.SendSCLCommand(scIsRight))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_VELOCITY.Value = PtoPConfig.Velocity;
                }
                else
                {
                    return;
                }
                scIsRight = string.Format(AppSettings.EnglishCultureInfo, "P_TO_P_ACCEL({0})", PtoPConfig.Accel);
                if (this.SendSCLCommand(scIsRight))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_ACCEL.Value = PtoPConfig.Accel;
                }
                else
                {
                    return;
                }
                scIsRight = string.Format(AppSettings.EnglishCultureInfo, "P_TO_P_DECEL({0})", PtoPConfig.Decel);
                if (this.SendSCLCommand(scIsRight))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_DECEL.Value = PtoPConfig.Decel;
                }
                else
                {
                    return;
                }
                // Only the first character of the StopWhen text is sent. For input 5 and a
                // StopWhen text starting with L, the command is "SET I5=L " with its trailing
                // space. An empty StopWhen text throws, and the catch handles it.
                scIsRight = string.Format(AppSettings.EnglishCultureInfo, "SET I{0}={1} ", index, PtoPConfig.StopWhen.ToString().Substring(0, 1));
                if (!this.SendSCLCommand(scIsRight))
                {
                    return;
                }

                // After success only AbsoluteStopButtonEnable is left true, so the absolute stop
                // handler is the way to end this motion.
                AppSettings.TunerDataChanged = true;
                tprogOpenState = true;
                PtoPConfig.StopHomeButtonEnable = false;
                PtoPConfig.StartHomeButtonEnable = false;
                PtoPConfig.RelativeCWMoveButtonEnable = false;
                PtoPConfig.MovetoSensorButtonEnable = false;
                PtoPConfig.CWJogButtonEnable = false;
                PtoPConfig.CCWJogButtonEnable = false;
                PtoPConfig.AbsoluteMoveButtonEnable = false;
                PtoPConfig.AbsoluteStopButtonEnable = true;
                PtoPConfig.SensorEnable = false;
                PtoPConfig.StopWhenEnable = false;
                PtoPConfig.DirectionEnable = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.InvalidInputParameters.ToString()), AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                AppSettings.log.ErrorFormat("Time: [{0}], Source: [{1}], TargetSite: [{2}],Message: [{3}].", DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
            }

        }

        /// <summary>
        /// Runs a relative move. It sends the distance with its sign kept, then the velocity,
        /// acceleration and deceleration, and starts the motion with MP().
        /// </summary>
        private void btnMoveDistance_Click(object sender, EventArgs e)
        {

            this.uc_SCLTerminal.AppendHistory("\r\n");
            this.uc_SCLTerminal.AppendHistory("\r\n");

            // TPROG(1) is sent outside the try block here, so an exception thrown while sending it
            // is not caught by this handler's catch.
            if (!this.SendSCLCommand("TPROG(1)"))
            {
                return;
            }
            try
            {
                // Unlike the jog and sensor handlers, the entered sign is passed through, so -300
                // becomes DIST(-300). The same value is stored as P_TO_P_REL_DISTANCE once the
                // drive accepts it.
                string scIsRight = string.Format(AppSettings.EnglishCultureInfo, "DIST({0})", Convert.ToInt32(PtoPConfig.CommandDistance));
                if (this.SendSCLCommand(scIsRight))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_REL_DISTANCE.Value = PtoPConfig.CommandDistance;
                }
                else
                {
                    return;
                }
                scIsRight = string.Format(AppSettings.EnglishCultureInfo, "P_TO_P_VELOCITY({0})", PtoPConfig.Velocity);
                if (this.SendSCLCommand(scIsRight))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_VELOCITY.Value = PtoPConfig.Velocity;
                }
                else
                {
                    return;
                }
                scIsRight = string.Format(AppSettings.EnglishCultureInfo, "P_TO_P_ACCEL({0})", PtoPConfig.Accel);
                if (this.SendSCLCommand(scIsRight))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_ACCEL.Value = PtoPConfig.Accel;
                }
                else
                {
                    return;
                }
                scIsRight = string.Format(AppSettings.EnglishCultureInfo, "P_TO_P_DECEL({0})", PtoPConfig.Decel);
                if (this.SendSCLCommand(scIsRight))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_DECEL.Value = PtoPConfig.Decel;
                }
                else
                {
                    return;
                }
                // MP() is sent only after all four profile values are accepted, so the move always
                // runs with the values just sent.
                if (!this.SendSCLCommand("MP()"))
                {
                    return;
                }


                AppSettings.TunerDataChanged = true;
                tprogOpenState = true;
                PtoPConfig.StopHomeButtonEnable = false;
                PtoPConfig.StartHomeButtonEnable = false;
                PtoPConfig.RelativeCWMoveButtonEnable = false;
                PtoPConfig.MovetoSensorButtonEnable = false;
                PtoPConfig.CWJogButtonEnable = false;
                PtoPConfig.CCWJogButtonEnable = false;
                PtoPConfig.AbsoluteMoveButtonEnable = false;
                PtoPConfig.AbsoluteStopButtonEnable = true;
                PtoPConfig.SensorEnable = false;
                PtoPConfig.StopWhenEnable = false;
                PtoPConfig.DirectionEnable = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.InvalidInputParameters.ToString()), AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                AppSettings.log.ErrorFormat("Time: [{0}], Source: [{1}], TargetSite: [{2}],Message: [{3}].", DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
            }
        }


        /// <summary>
        /// Starts homing. It checks the drive's EAS response, sends a signed distance and the
        /// homing profile, then sends an F command for the home sensor and its active level.
        /// </summary>
        private void btnHomingStart_Click(object sender, EventArgs e)
        {
            this.uc_SCLTerminal.AppendHistory("\r\n");
            this.uc_SCLTerminal.AppendHistory("\r\n");
            // The reply is read as text and parsed below. A reply that does not parse leaves Temp
            // at 0, and then no warning is shown.
            string curMode = CommunicationHelper.ExecuteSCLCommandWithData("EAS", "RESPOND", 50);
            int Temp;
            int.TryParse(curMode, out Temp);
            //3表示当前回零模式不是限位模式
            if (Temp == 3)
            {
                string Waring = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Warning.ToString());
                string WaringMsg = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.HomingNotSetLimit.ToString());
                // The warning text is formatted with the drive model and sub-model numbers.
                // Choosing anything but OK ends homing before any motion command is sent.
                if (MessageBox.Show(string.Format(WaringMsg, AppState.DriveModelNo, AppState.DriveSubModelNo), Waring, MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
            }
            string scIsRight = string.Empty;
            // As in the sensor move, CW sends a positive DIST of the entered magnitude and any
            // other direction sends the negative of it.
            AppEnum.MoveDirection HomingDirection = (AppEnum.MoveDirection)PtoPConfig.HomingDirection;
            if (HomingDirection == AppEnum.MoveDirection.CW)
            {
                scIsRight = string.Format(AppSettings.EnglishCultureInfo, "DIST({0})", Math.Abs(Convert.ToInt32(PtoPConfig.CommandDistance)));
                if (!this.SendSCLCommand(scIsRight))
                {
                    return;
                }
            }
            else
            {
                scIsRight = string.Format(AppSettings.EnglishCultureInfo, "DIST({0})", -Math.Abs(Convert.ToInt32(PtoPConfig.CommandDistance)));
                if (!this.SendSCLCommand(scIsRight))
                {
                    return;
                }
            }
            // Homing sends HomingAccelDecel as both P_TO_P_ACCEL and P_TO_P_DECEL, and HomingSpeed
            // as the velocity.
            scIsRight = string.Format(AppSettings.EnglishCultureInfo, "P_TO_P_ACCEL({0})", PtoPConfig.HomingAccelDecel);
            if (this.SendSCLCommand(scIsRight))
            {
                AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_ACCEL.Value = PtoPConfig.Accel;
            }
            else
            {
                return;
            }
            scIsRight = string.Format(AppSettings.EnglishCultureInfo, "P_TO_P_DECEL({0})", PtoPConfig.HomingAccelDecel);
            if (!this.SendSCLCommand(scIsRight))
            {
                return;
            }
            scIsRight = string.Format(AppSettings.EnglishCultureInfo, "P_TO_P_VELOCITY({0})", PtoPConfig.HomingSpeed);
            if (!this.SendSCLCommand(scIsRight))
            {
                return;
            }
            // There is no try block here, so a null selected sensor or a failed distance
            // conversion throws out of the handler.
            string index = PtoPConfig.HomeSensor.SelectedItem.ToString();
            int SensorIndex;
            // The input number is what follows the last space of the sensor label ("INPUT 5"). A
            // label not ending in a number leaves SensorIndex at 0.
            int.TryParse(index.Substring(index.LastIndexOf(' ') + 1), out SensorIndex);

            // With neither level selected, the handler returns after the profile has been sent but
            // before the F command.
            if (!PtoPConfig.LowActive && !PtoPConfig.HighActive)
            {
                return;
            }
            if (PtoPConfig.LowActive)
            {
                // When both LowActive and HighActive are set, the High check below overwrites
                // this, so F{0}=3 wins. When neither is set, homing is not started.
                scIsRight = string.Format("F{0}=1", SensorIndex);
            }
            if (PtoPConfig.HighActive)
            {
                scIsRight = string.Format("F{0}=3", SensorIndex);
            }
            if (!this.SendSCLCommand(scIsRight))
            {
                return;
            }

            // No changed flag is raised here. Only the stop-homing control is left enabled.
            tprogOpenState = true;
            PtoPConfig.StopHomeButtonEnable = true;
            PtoPConfig.StartHomeButtonEnable = false;
            PtoPConfig.RelativeCWMoveButtonEnable = false;
            PtoPConfig.MovetoSensorButtonEnable = false;
            PtoPConfig.CWJogButtonEnable = false;
            PtoPConfig.CCWJogButtonEnable = false;
            PtoPConfig.AbsoluteMoveButtonEnable = false;
            PtoPConfig.AbsoluteStopButtonEnable = false;
            PtoPConfig.SensorEnable = false;
            PtoPConfig.StopWhenEnable = false;
            PtoPConfig.DirectionEnable = false;

        }


        /// <summary>
        /// Ends homing. It sends TPROG(0), ignores the result, and re-enables the motion, sensor
        /// and stop-when controls, though not the direction or stop-home controls.
        /// </summary>
        private void btnHomingStop_Click(object sender, EventArgs e)
        {
            this.uc_SCLTerminal.AppendHistory("\r\n");
            this.uc_SCLTerminal.AppendHistory("\r\n");

            // Because the send result is not checked, the controls come back even if the drive
            // rejects TPROG(0).
            this.SendSCLCommand("TPROG(0)");
            PtoPConfig.AbsoluteMoveButtonEnable = true;
            PtoPConfig.CCWJogButtonEnable = true;
            PtoPConfig.CWJogButtonEnable = true;
            PtoPConfig.MovetoSensorButtonEnable = true;
            PtoPConfig.RelativeCWMoveButtonEnable = true;
            PtoPConfig.StartHomeButtonEnable = true;
            PtoPConfig.SensorEnable = true;
            PtoPConfig.StopWhenEnable = true;

        }

        #endregion

        #region Fields and helpers

        /// <summary>
        /// Set once a motion has been started; cleared when the drive stops moving.
        /// </summary>
        private bool tprogOpenState { get => motionInProgress; set => motionInProgress = value; }

        /// <summary>
        /// Sends one command through the terminal, which shows it and the reply; false when the
        /// drive does not accept it.
        /// </summary>
        private bool SendSCLCommand(string command) => ExecuteTerminalCommand(command);

        #endregion
    }
}
