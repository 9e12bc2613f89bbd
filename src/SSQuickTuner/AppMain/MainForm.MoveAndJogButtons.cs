/*
 * Click handlers for the move and jog settings send each setting as a formatted command through
 * ExecuteCommand and copy accepted values into AppSettings.CurrentAxisTunerDownloadDataTemp. Most
 * save handlers first call EnableButtons(false) and often send "Quick Tuner" again. They then send
 * values in a fixed order, and the first false result ends the handler, so fields stored before
 * that point stay changed. A last command decides whether change flags are set: TunerDataChanged
 * and motionInProgress for the move handlers, OtherDataChanged for the jog handlers. button9_Click
 * and button24_Click send "Quick Tuner" and re-enable the buttons, and the refresh handlers copy
 * stored values back into the controls.
 */
using System;
using System.Windows.Forms;
using ELLATRO.Comm;
using ELLATRO.ControlHelper;
using ELLATRO.Globalization;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.Utility;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;
using static ELLATRO.SSQuickTuner.Common.AppEnum;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {	
        /// <summary>
        /// Every send in this file goes through here, and its bool result is the gate each handler
        /// checks before it stores a value or moves to the next step.
        /// </summary>
        private bool ExecuteCommand(string command) => this.ExecuteTerminalCommand(command);

        /// <summary>
        /// Shows the move distance, velocity, acceleration and deceleration last stored for the axis.
        /// </summary>
        private void RefreshMoveSettings_Click(object sender, EventArgs e)
        {
            // Reads straight from the temp tuner data with no command sent, so the controls show
            // whatever the save handlers last stored. The sender and event arguments are never
            // read, which is why button9_Click can pass null for both.
            w40pN1iRHe.Value = AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_REL_DISTANCE.Value;
            PhgpDx74rL.Value = AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_VELOCITY.Value;
            EwEpdc36W3.Value = AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_ACCEL.Value;
            gyvpamGqFV.Value = AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_DECEL.Value;
        }

        /// <summary>
        /// Shows the jog velocity and acceleration last stored for the axis.
        /// </summary>
        private void RefreshJogSettings_Click(object sender, EventArgs e)
        {
            // Only the two jog values are refreshed, from the same VM_VELOCITY and VM_ACCEL fields
            // that button8_Click and button17_Click write.
            UYNpz2UpNH.Value = AppSettings.CurrentAxisTunerDownloadDataTemp.VM_VELOCITY.Value;
            W7fPXAqgb1.Value = AppSettings.CurrentAxisTunerDownloadDataTemp.VM_ACCEL.Value;
        }

        /// <summary>
        /// Sends distance, velocity, acceleration and deceleration, then a confirmation command,
        /// storing each value only after its own command returns true. The body is the same as
        /// button14_Click's step for step.
        /// </summary>
        private void button28_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing in this handler calls EnableButtons(true), so on success, on an early
                // return or after an exception the buttons stay disabled until button9_Click or
                // button24_Click runs.
                EnableButtons(false);
                // The command text carries the absolute value, but the stored value keeps the
                // sign: for -1500.4, Convert.ToInt32 gives -1500, so 1500 is sent and -1500 is
                // stored. Convert.ToInt32 rounds halves to even (2.5 gives 2, 3.5 gives 4), and a
                // value beyond the Int32 range throws an OverflowException, which the catch
                // reports.
                string title = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), Math.Abs(Convert.ToInt32(w40pN1iRHe.Value)));

                if (ExecuteCommand(title))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_REL_DISTANCE.Value = Convert.ToInt32(w40pN1iRHe.Value);
                }
                else
                {
                    // A false result returns at once, so later values are neither sent nor stored
                    // and the change flags are left as they were.
                    return;
                }


                title = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), PhgpDx74rL.Value);

                if (ExecuteCommand(title))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_VELOCITY.Value = PhgpDx74rL.Value;
                }
                else
                {
                    return;
                }

                // Acceleration is sent rounded to three places, for example 12.34567 as 12.346,
                // while the unrounded control value is what gets stored.
                title = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), Math.Round(EwEpdc36W3.Value, 3));

                if (ExecuteCommand(title))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_ACCEL.Value = EwEpdc36W3.Value;
                }
                else
                {
                    return;
                }

                title = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), Math.Round(gyvpamGqFV.Value, 3));

                if (ExecuteCommand(title))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_DECEL.Value = gyvpamGqFV.Value;
                }
                else
                {
                    return;
                }

                // The values are already stored by this point, so a false result here leaves them
                // changed in the temp data without setting the change flags.
                string message = AppSettings.GlobalLanguageHelper.GetMessage("ARE_YOU_SURE_TO_CHANGE_DATA");
                if (!ExecuteCommand(message))
                {
                    return;
                }
                // Both flags are set only after every step above has returned true.
                AppSettings.TunerDataChanged = true;
                motionInProgress = true;
            }
            catch (Exception ex)
            {
                // Any exception from conversion or sending lands here: a localized invalid-input
                // message box is shown and the exception's source, target site and message are
                // logged with the current time.
                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.InvalidInputParameters.ToString()), AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                AppSettings.log.ErrorFormat(LogFormatInfo.ExceptionFormat, DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
            }
        }

        /// <summary>
        /// The result of the "Quick Tuner" command is not checked, so the buttons are re-enabled
        /// and both refreshes run even if that command returns false.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            // Two newlines go into the terminal history before the command, a pattern repeated
            // before each "Quick Tuner" in this file.
            uc_SCLTerminal.AppendHistory(First_Screen_Titles.NewLine);
            uc_SCLTerminal.AppendHistory(First_Screen_Titles.NewLine);
            ExecuteCommand("Quick Tuner");

            EnableButtons(true);

            // Passing null is fine because neither refresh handler reads its arguments.
            RefreshMoveSettings_Click(null, null);
            RefreshJogSettings_Click(null, null);
        }

        /// <summary>
        /// Same sequence as button28_Click: distance from w40pN1iRHe sent as an absolute value but
        /// stored signed, then velocity, acceleration, deceleration and the
        /// ARE_YOU_SURE_TO_CHANGE_DATA confirmation.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            try
            {
                EnableButtons(false);
                string title = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), Math.Abs(Convert.ToInt32(w40pN1iRHe.Value)));

                if (ExecuteCommand(title))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_REL_DISTANCE.Value = Convert.ToInt32(w40pN1iRHe.Value);
                }
                else
                {
                    return;
                }

                title = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), PhgpDx74rL.Value);

                if (ExecuteCommand(title))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_VELOCITY.Value = PhgpDx74rL.Value;
                }
                else
                {
                    return;
                }

                title = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), Math.Round(EwEpdc36W3.Value, 3));

                if (ExecuteCommand(title))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_ACCEL.Value = EwEpdc36W3.Value;
                }
                else
                {
                    return;
                }

                title = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), Math.Round(gyvpamGqFV.Value, 3));

                if (ExecuteCommand(title))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_DECEL.Value = gyvpamGqFV.Value;
                }
                else
                {
                    return;
                }

                string message = AppSettings.GlobalLanguageHelper.GetMessage("ARE_YOU_SURE_TO_CHANGE_DATA");
                if (!ExecuteCommand(message))
                {
                    return;
                }
                AppSettings.TunerDataChanged = true;
                motionInProgress = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.InvalidInputParameters.ToString()), AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                AppSettings.log.ErrorFormat(LogFormatInfo.ExceptionFormat, DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
            }
        }

        /// <summary>
        /// Unlike button28_Click, this handler restarts with "Quick Tuner", takes distance from
        /// ddGpgjFMdP, and keeps its sign in both the sent and the stored value. It ends with the
        /// MOVE_MOTOR_IDLE command instead of the change confirmation.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            try
            {
                EnableButtons(false);
                uc_SCLTerminal.AppendHistory(First_Screen_Titles.NewLine);
                uc_SCLTerminal.AppendHistory(First_Screen_Titles.NewLine);
                // A false result here returns before any value is sent or stored.
                if (ExecuteCommand("Quick Tuner") == false)
                {
                    return;
                }

                // Input already buffered on the current communication wrapper is discarded before
                // the value commands are sent. The other handlers in this file do not do this.
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                // No Math.Abs here, so -1500.4 is both sent and stored as -1500.
                string title = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), Convert.ToInt32(ddGpgjFMdP.Value));

                if (ExecuteCommand(title))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_REL_DISTANCE.Value = Convert.ToInt32(ddGpgjFMdP.Value);
                }
                else
                {
                    return;
                }

                title = string.Format(AppSettings.EnglishCultureInfo,
                    AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), PhgpDx74rL.Value);

                if (ExecuteCommand(title))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_VELOCITY.Value = PhgpDx74rL.Value;
                }
                else
                {
                    return;
                }

                title = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), Math.Round(EwEpdc36W3.Value, 3));

                if (ExecuteCommand(title))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_ACCEL.Value = EwEpdc36W3.Value;
                }
                else
                {
                    return;
                }

                title = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), Math.Round(gyvpamGqFV.Value, 3));

                if (ExecuteCommand(title))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_DECEL.Value = gyvpamGqFV.Value;
                }
                else
                {
                    return;
                }

                // Velocity, acceleration and deceleration are already stored in the temp data
                // before this final command, so a false result leaves them there without setting
                // the flags.
                string message = AppSettings.GlobalLanguageHelper.GetMessage("MOVE_MOTOR_IDLE");
                if (!ExecuteCommand(message))
                {
                    return;
                }
                AppSettings.TunerDataChanged = true;
                motionInProgress = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.InvalidInputParameters.ToString()), AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                AppSettings.log.ErrorFormat(LogFormatInfo.ExceptionFormat, DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
            }

        }

        /// <summary>
        /// Runs the same value sequence as button15_Click, minus the buffer discard, and ends with
        /// the ARE_YOU_SURE_TO_CHANGE_DATA confirmation.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            // These first steps run before the try block, so an exception from them is not caught
            // by the handler's catch.
            EnableButtons(false);
            uc_SCLTerminal.AppendHistory(First_Screen_Titles.NewLine);
            uc_SCLTerminal.AppendHistory(First_Screen_Titles.NewLine);
            if (ExecuteCommand("Quick Tuner") == false)
            {
                return;
            }
            try
            {
                // Distance comes from ddGpgjFMdP with its sign kept, as in button15_Click.
                string title = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), Convert.ToInt32(ddGpgjFMdP.Value));

                if (ExecuteCommand(title))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_REL_DISTANCE.Value = Convert.ToInt32(ddGpgjFMdP.Value);
                }
                else
                {
                    return;
                }

                title = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), PhgpDx74rL.Value);

                if (ExecuteCommand(title))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_VELOCITY.Value = PhgpDx74rL.Value;
                }
                else
                {
                    return;
                }

                title = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), Math.Round(EwEpdc36W3.Value, 3));

                if (ExecuteCommand(title))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_ACCEL.Value = EwEpdc36W3.Value;
                }
                else
                {
                    return;
                }

                title = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), Math.Round(gyvpamGqFV.Value, 3));

                if (ExecuteCommand(title))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_DECEL.Value = gyvpamGqFV.Value;
                }
                else
                {
                    return;
                }

                string message = AppSettings.GlobalLanguageHelper.GetMessage("ARE_YOU_SURE_TO_CHANGE_DATA");
                if (!ExecuteCommand(message))
                {
                    return;
                }
                AppSettings.TunerDataChanged = true;
                motionInProgress = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.InvalidInputParameters.ToString()), AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                AppSettings.log.ErrorFormat(LogFormatInfo.ExceptionFormat, DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
            }
        }

        /// <summary>
        /// Sends "Quick Tuner" without checking the result and re-enables the buttons. Unlike
        /// button9_Click, it does not refresh the controls.
        /// </summary>
        private void button24_Click(object sender, EventArgs e)
        {
            uc_SCLTerminal.AppendHistory(First_Screen_Titles.NewLine);
            uc_SCLTerminal.AppendHistory(First_Screen_Titles.NewLine);
            ExecuteCommand("Quick Tuner");
            EnableButtons(true);
        }

        /// <summary>
        /// Builds a signed distance from the selected direction and sends it without storing it. It
        /// then sends velocity, acceleration and deceleration, storing each one, and finishes with
        /// a command built from the selected mode and stop condition.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                EnableButtons(false);
                uc_SCLTerminal.AppendHistory(First_Screen_Titles.NewLine);
                uc_SCLTerminal.AppendHistory(First_Screen_Titles.NewLine);
                if (ExecuteCommand("Quick Tuner") == false)
                {
                    return;
                }
                string message = string.Empty;

                // A missing selection gives a null item and a NullReferenceException, which the
                // catch reports as invalid input.
                ELLATRO.ControlHelper.ComboBoxItem directionItem = (ELLATRO.ControlHelper.ComboBoxItem)wYNpw6n3Oh.SelectedItem;
                // Enum.Parse needs the item's value text to name a MoveDirection member; any other
                // text throws an ArgumentException, also caught below.
                ELLATRO.SSQuickTuner.Common.AppEnum.MoveDirection direction = (ELLATRO.SSQuickTuner.Common.AppEnum.MoveDirection)Enum.Parse(typeof(ELLATRO.SSQuickTuner.Common.AppEnum.MoveDirection),
                    directionItem.Value.ToString());

                ELLATRO.ControlHelper.ComboBoxItem stopItem = (ELLATRO.ControlHelper.ComboBoxItem)WjUpJwP7dO.SelectedItem;
                ELLATRO.SSQuickTuner.Common.AppEnum.StopCondition stopCondition = (ELLATRO.SSQuickTuner.Common.AppEnum.StopCondition)Enum.Parse(typeof(ELLATRO.SSQuickTuner.Common.AppEnum.StopCondition),
                    stopItem.Value.ToString());

                // Takes the second character of the selected item's text, so an item text of "AB"
                // gives "B". Text shorter than two characters throws an
                // ArgumentOutOfRangeException, and a null selection throws a
                // NullReferenceException.
                string mode = XNvpUM0yob.SelectedItem.ToString().Substring(1, 1);

                // Both branches format the absolute value of the same control; the CCW branch
                // negates it so the selected direction sets the sign of the text built here.
                if (direction == ELLATRO.SSQuickTuner.Common.AppEnum.MoveDirection.CW)
                {
                    // For 1500.4 the CW branch sends 1500, and the other branch sends -1500
                    // whatever sign the control held. Neither branch writes P_TO_P_REL_DISTANCE.
                    message = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), Math.Abs(Convert.ToInt32(ddGpgjFMdP.Value)));

                    if (ExecuteCommand(message) == false)
                    {
                        return;
                    }
                }
                else
                {
                    message = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), -Math.Abs(Convert.ToInt32(ddGpgjFMdP.Value)));

                    if (ExecuteCommand(message) == false)
                    {
                        return;
                    }
                }

                // From here the steps match the other move handlers, each value stored only after
                // its command returns true.
                message = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), PhgpDx74rL.Value);

                if (ExecuteCommand(message))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_VELOCITY.Value = PhgpDx74rL.Value;
                }
                else
                {
                    return;
                }

                message = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), Math.Round(EwEpdc36W3.Value, 3));

                if (ExecuteCommand(message))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_ACCEL.Value = EwEpdc36W3.Value;
                }
                else
                {
                    return;
                }

                message = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), Math.Round(gyvpamGqFV.Value, 3));

                if (ExecuteCommand(message))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.P_TO_P_DECEL.Value = gyvpamGqFV.Value;
                }
                else
                {
                    return;
                }

                // Two arguments fill the template: the mode character taken above and the first
                // letter of the stop condition's enum name, for example "T" if the name begins
                // with T.
                message = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), mode, stopCondition.ToString().Substring(0, 1));

                if (ExecuteCommand(message) == false)
                {
                    return;
                }

                // Both flags are set only if the mode and stop-condition command returns true.
                AppSettings.TunerDataChanged = true;
                motionInProgress = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.InvalidInputParameters.ToString()), AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                AppSettings.log.ErrorFormat(LogFormatInfo.ExceptionFormat, DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
            }
        }

        //MVM界 Save
        private void button8_Click(object sender, EventArgs e)
        {
            // Sends the position from w40pN1iRHe without storing it, then the jog velocity and the
            // jog acceleration twice, then the confirmation. Only the velocity and acceleration
            // are written to the temp data.
            EnableButtons(false);
            try
            {
                uc_SCLTerminal.AppendHistory(First_Screen_Titles.NewLine);
                uc_SCLTerminal.AppendHistory(First_Screen_Titles.NewLine);
                if (ExecuteCommand("Quick Tuner") == false)
                {
                    return;
                }
                // Convert.ToInt32 rounds halves to even, so 2.5 is sent as 2. The value is used
                // only for this command and never stored.
                int tpos = Convert.ToInt32(w40pN1iRHe.Value);
                string title = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), tpos);
                if (ExecuteCommand(title) == false)
                {
                    return;
                }

                // Velocity is sent as the raw control value. button17_Click scales this same
                // control by one tenth.
                title = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), UYNpz2UpNH.Value);
                if (ExecuteCommand(title))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.VM_VELOCITY.Value = UYNpz2UpNH.Value;
                }
                else
                {
                    return;
                }

                title = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), Math.Round(W7fPXAqgb1.Value, 3));

                if (ExecuteCommand(title))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.VM_ACCEL.Value = W7fPXAqgb1.Value;
                }
                else
                {
                    return;
                }

                // This repeats the previous step with the same control and the same rounding, so
                // the same text is sent twice and VM_ACCEL is written twice.
                title = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), Math.Round(W7fPXAqgb1.Value, 3));
                if (ExecuteCommand(title))
                {
                    // The tuner data keeps acceleration and deceleration in the one VM_ACCEL.
                    AppSettings.CurrentAxisTunerDownloadDataTemp.VM_ACCEL.Value = W7fPXAqgb1.Value;
                }
                else
                {
                    return;
                }

                // A false result here leaves the jog values in the temp data without setting
                // OtherDataChanged.
                string message = AppSettings.GlobalLanguageHelper.GetMessage("ARE_YOU_SURE_TO_CHANGE_DATA");
                if (!ExecuteCommand(message))
                {
                    return;
                }

                // This save sets only OtherDataChanged and leaves TunerDataChanged and motionInProgress
                // as they were.
                AppSettings.OtherDataChanged = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.InvalidInputParameters.ToString()), AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                AppSettings.log.ErrorFormat(LogFormatInfo.ExceptionFormat, DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
            }
        }

        //AMM 界 Save
        private void button17_Click(object sender, EventArgs e)
        {
            // Follows button8_Click step for step, except the velocity is scaled by 100/1000
            // before it is sent and stored.
            EnableButtons(false);
            try
            {
                uc_SCLTerminal.AppendHistory(First_Screen_Titles.NewLine);
                uc_SCLTerminal.AppendHistory(First_Screen_Titles.NewLine);
                if (ExecuteCommand("Quick Tuner") == false)
                {
                    return;
                }
                // Same unstored position command as button8_Click.
                int tpos = Convert.ToInt32(w40pN1iRHe.Value);
                string title = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), tpos);
                if (ExecuteCommand(title) == false)
                {
                    return;
                }

                // Multiplying by 100 and dividing by 1000 is one tenth: 250 is sent and stored as
                // 25.
                title = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), UYNpz2UpNH.Value * 100d / 1000d);
                if (ExecuteCommand(title))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.VM_VELOCITY.Value = UYNpz2UpNH.Value * 100d / 1000d;
                }
                else
                {
                    return;
                }

                // Acceleration is sent rounded to three places, for example 0.12345 as 0.123, but
                // stored unrounded.
                title = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), Math.Round(W7fPXAqgb1.Value, 3));

                if (ExecuteCommand(title))
                {
                    AppSettings.CurrentAxisTunerDownloadDataTemp.VM_ACCEL.Value = W7fPXAqgb1.Value;
                }
                else
                {
                    return;
                }

                title = string.Format(AppSettings.EnglishCultureInfo, AppSettings.GlobalLanguageHelper.GetMessage("X_MUST_BETWEEN_X_X"), Math.Round(W7fPXAqgb1.Value, 3));
                if (ExecuteCommand(title))
                {
                    // The stored value comes from the same control as the acceleration above and
                    // goes to the temp tuner data's VM_ACCEL, which holds both.
                    AppSettings.CurrentAxisTunerDownloadDataTemp.VM_ACCEL.Value = W7fPXAqgb1.Value;
                }
                else
                {
                    return;
                }

                // As in button8_Click, the values are already stored before this confirmation, and
                // only its success sets OtherDataChanged.
                string message = AppSettings.GlobalLanguageHelper.GetMessage("ARE_YOU_SURE_TO_CHANGE_DATA");
                if (!ExecuteCommand(message))
                {
                    return;
                }

                AppSettings.OtherDataChanged = true;
            }
            catch (Exception ex)
            {
                // Exceptions from the steps inside try, including conversion overflow, are
                // reported and logged here. The buttons stay disabled afterwards.
                MessageBox.Show(AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.InvalidInputParameters.ToString()), AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                AppSettings.log.ErrorFormat(LogFormatInfo.ExceptionFormat, DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
            }

        }

    }
}
