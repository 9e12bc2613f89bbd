/*
 * Handles commands typed into the SCL terminal and the motion panel's move buttons. On Enter, the
 * terminal text goes through a series of checks in order: an optional checksum suffix, the reset
 * and mode-toggle keywords, and a filter that depends on the mode. It is then passed to
 * AppStateCheck. When that returns true, the text is matched by prefix against each property of
 * AppSettings.OtherDownloadDataTemp to record the typed value. Each move handler passes a fixed
 * series of command strings to AppStateCheck and stops at the first false result. Only after all
 * are accepted does it set isMoving, mark the tuner data changed and switch the panel into its
 * moving state, which btnAbsoluteStop_Click reverses.
 */
#pragma warning disable 108,114
namespace ELLATRO.STBConfigurator.AppMain
{
    using System;
    using System.Timers;
    using System.Resources;
    using System.Reflection;
    using System.Windows.Forms;
    using System.Globalization;
    using ELLATRO.Globalization;
    using ELLATRO.WinControl;
    using ELLATRO.STBConfigurator.BLL;
    using ELLATRO.STBConfigurator.Model;
    using ELLATRO.STBConfigurator.Common;
    using System.Xml.Serialization;
    using System.Linq;
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set to true by each move handler, but only after every command in its sequence has been
        /// accepted by AppStateCheck.
        /// </summary>
        private bool isMoving;

        /// <summary>
        /// Processes one terminal line when Enter is pressed. Each early return ends processing
        /// after echoing a verdict, so the order of the branches below decides which rule wins for
        /// a given text.
        /// </summary>
        private void uc_SCLTerminal_KeyPress(System.Object e, System.Windows.Forms.KeyPressEventArgs i)
        {
            // Only Enter with a non-empty command line is handled; every other key press is
            // ignored by this handler.
            if (i.KeyChar == '\r' && uc_SCLTerminal.Command.Length > 0)
            {
                string text = uc_SCLTerminal.Command;
                // The input box is cleared before any check, so rejected text does not stay in the
                // box either.
                uc_SCLTerminal.Command = string.Empty;

                // The search starts at index 1 and needs index >= 2, so the checksum rule applies
                // only when '{' has at least two characters before it; text without such a '{'
                // skips the check entirely.
                int index = text.IndexOf('{', 1);
                if (index >= 2)
                {
                    // The checksum is the ones' complement of the character-code sum of everything
                    // before '{', kept to its low byte.
                    int sum = 0;
                    var command = text.Substring(0, index);

                    foreach (char item in command)
                    {
                        if (item != '\r')
                        {
                            sum = sum + item;
                        }
                    }

                    // Worked example: for "1A{8D" the sum is 49 + 65 = 114 (0x72); ~114 is
                    // 0xFFFFFF8D, and masking leaves 0x8D, which matches the typed "8D".
                    sum = ~sum;
                    sum = sum & 0x00FF;

                    // Exactly two characters after '{' are read as hex, and anything after them is
                    // not checked. If fewer than two follow, s is empty, TryParse fails and the
                    // line is refused.
                    var s = text.Length >= index + 3 ? text.Substring(index + 1, 2) : string.Empty;

                    int input;
                    if (!int.TryParse(s, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out input) || sum != input)
                    {
                        // A failed checksum echoes the line followed by XX and goes no further. A
                        // passing line continues with its "{xx" suffix still attached.
                        uc_SCLTerminal.AppendHistory("> " + text + "\r\n");
                        uc_SCLTerminal.AppendHistory("XX\r\n");

                        return;
                    }
                }

                // The literal xxx, alone or prefixed with the current connection's RS485 address,
                // runs AdResetButton_Click and stops there.
                if (text.Equals("xxx") || text == AppSettings.CurrentCommunicationWrapper.RS485Address + "xxx")
                {
                    AdResetButton_Click();
                    return;
                }
                else if (text == AppConst.SupperPassword)
                {
                    // Entering the same text again toggles the mode back off; the echoed message
                    // tells the user which state it is now in.
                    AppSettings.SupperMode = !AppSettings.SupperMode;
                    if (AppSettings.SupperMode)
                    {
                        uc_SCLTerminal.AppendHistory("> " + text + "\r\n");
                        uc_SCLTerminal.AppendHistory("Hack successful. Welcome!\r\n");
                    }
                    else
                    {
                        uc_SCLTerminal.AppendHistory("> " + text + "\r\n");
                        uc_SCLTerminal.AppendHistory("Exit Super Mode\r\n");
                    }
                    return;
                }
                else if (text == AppConst.ExportDataPassword)
                {
                    // Works like the super-mode toggle, with its own flag and messages.
                    AppSettings.ExportDataMode = !AppSettings.ExportDataMode;
                    if (AppSettings.ExportDataMode)
                    {
                        uc_SCLTerminal.AppendHistory("> " + text + "\r\n");
                        uc_SCLTerminal.AppendHistory("Tuner Tool Information Collection Mode\r\n");
                    }
                    else
                    {
                        uc_SCLTerminal.AppendHistory("> " + text + "\r\n");
                        uc_SCLTerminal.AppendHistory("Exit Tuner Tool Information Collection Mode\r\n");
                    }
                    return;
                }
                else if (!AppSettings.SupperMode)
                {
                    bool isValidSCLAddress = false;
                    bool isValidSCLCommand = false;

                    // Outside super mode, text for which either ref flag comes back true is
                    // refused with PC ERROR; only text that sets neither flag reaches
                    // AppStateCheck.
                    bool isValidSCLCommandResult = CommandHelper.IsValidSCLCommand(text, ref isValidSCLAddress, ref isValidSCLCommand);
                    if (isValidSCLAddress || isValidSCLCommand)
                    {
                        uc_SCLTerminal.AppendHistory("> " + text + "\r\n");
                        uc_SCLTerminal.AppendHistory("PC ERROR\r\n");
                        return;
                    }
                }
                else 
                {
                    // In super mode, these two exact, case-sensitive keywords run the export or
                    // import handler with null sender and arguments and then return focus to the
                    // command box. Any other text falls through to AppStateCheck.
                    if (text.Equals("Ex_TunerData"))
                    {
                        uc_SCLTerminal.AppendHistory("> " + text + "\r\n");
                        ExportTunerData_Click(null, null);
                        uc_SCLTerminal.SetFocusToCommand();
                        return;
                    }

                    if (text.Equals("Im_TunerData")) {
                        uc_SCLTerminal.AppendHistory("> " + text + "\r\n");
                        ImportTunerData_Click(null, null);
                        uc_SCLTerminal.SetFocusToCommand();
                        return;
                    }
                }

                string result = string.Empty;
                bool iChangValue = false;
                // The stored values below are updated only when AppStateCheck accepts the text.
                if (AppStateCheck(text))
                {
                    // Each public instance property of OtherDownloadDataTemp is treated as a field
                    // descriptor. The code reads IsDownload, Commond and Value from it by name, so
                    // a property without them cannot go through this loop.
                    foreach (System.Reflection.PropertyInfo proPertyItem in AppSettings.OtherDownloadDataTemp.GetType().GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public))
                    {
                        object dicItem = proPertyItem.GetValue(AppSettings.OtherDownloadDataTemp, null);

                        System.Reflection.PropertyInfo propertyInfo1 = dicItem.GetType().GetProperty("IsDownload");
                        System.Reflection.PropertyInfo propertyInfo3 = dicItem.GetType().GetProperty("Commond");
                        System.Reflection.PropertyInfo propertyInfo4 = dicItem.GetType().GetProperty("Value");
                        // The descriptor's Value, as text, is the command prefix that typed lines
                        // are matched against.
                        result = propertyInfo4.GetValue(dicItem, null).ToString();
                        int intValue = 0;
                        double doubleValue = 0.0;
                        iChangValue = false;
                        // Example: with prefix "VE" and text "VE2.5", the remainder after
                        // result.Length characters is "2.5". A prefix that matches the whole text,
                        // or an empty prefix, records nothing.
                        if (result.Length > 0 && text.Contains(result) && text.Length > result.Length)
                        {
                            // IsDownload is set as soon as the prefix matches, before and
                            // regardless of whether the remainder parses.
                            propertyInfo1.SetValue(dicItem, true, null);
                            // SCL numbers use a '.' decimal point, so the value is read with the
                            // en-US culture whatever the OS locale is.
                            if (dicItem.GetType() == typeof(DownFieldInfo<int>))
                            {
                                if (int.TryParse(text.Substring(result.Length), NumberStyles.Integer, CultureInfo.GetCultureInfo("en-US"), out intValue))
                                {
                                    iChangValue = true;
                                    propertyInfo3.SetValue(dicItem, intValue, null);
                                }
                            }
                            else if (dicItem.GetType() == typeof(DownFieldInfo<double>))
                            {
                                if (double.TryParse(text.Substring(result.Length), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.GetCultureInfo("en-US"), out doubleValue))
                                {
                                    iChangValue = true;
                                    propertyInfo3.SetValue(dicItem, doubleValue, null);
                                }

                            }
                            else if (dicItem.GetType() == typeof(DownFieldInfo<string>))
                            {
                                // A string field takes the remainder exactly as typed, so it
                                // always counts as changed.
                                iChangValue = true;
                                propertyInfo3.SetValue(dicItem, text.Substring(result.Length), null);
                            }
                        }

                        // iChangValue is reset for each property, so only a descriptor whose value
                        // was just stored can update the jog settings.
                        if (iChangValue)
                        {

                            // Both jog settings take doubleValue, which only the
                            // DownFieldInfo<double> branch assigns; otherwise it holds 0.0.
                            if (text.Contains("JS"))
                            {
                                this.ucMotionSimulation1.JogSpeed = doubleValue;
                            }
                            else if (text.Contains("JA"))
                            {
                                this.ucMotionSimulation1.JogAccelDecel = doubleValue;
                            }
                        }
                    }
                }
            }
        }

        private void NFUS_PowerStageEnabling_Check_Click(System.Object e, System.EventArgs i)
        {
            
        }



        private void NFUS_PowerStageDisabling_Check_Click(System.Object e, System.EventArgs i)
        {

        }


        private void NFUS_PowerStageStatus_Check_Click(System.Object e, System.EventArgs i)
        {

        }


        /// <summary>
        /// Sends the absolute move's parameters in the order DI, VE, AC, DE, FL. Any exception,
        /// such as from reading the panel's values, shows the invalid-input message and is logged
        /// instead.
        /// </summary>
        private void btnAbsoluteMove_Click(System.Object e, System.EventArgs i)
        {
            try
            {
                uc_SCLTerminal.AppendHistory("> \r\n");
                uc_SCLTerminal.AppendHistory("XX\r\n");
                // The move is abandoned unless a drive is connected.
                if (!AppStateCheck(string.Empty))
                {

                    return;
                }
                // Of the move handlers here, only the absolute move clears the input buffer before
                // its sequence.
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();

                // CommandDistance is formatted as it is here, while the relative moves convert it
                // to an integer first. en-US formatting keeps any decimal point as '.'.
                string msg = string.Format(CultureInfo.GetCultureInfo("en-US"), "DI{0}", ucMotionSimulation1.CommandDistance);
                if (!AppStateCheck(msg))
                {
                    return;
                }

                msg = string.Format(CultureInfo.GetCultureInfo("en-US"), "VE{0}", ucMotionSimulation1.Velocity);
                if (!AppStateCheck(msg))
                {
                    return;
                }

                msg = string.Format(CultureInfo.GetCultureInfo("en-US"), "AC{0}", ucMotionSimulation1.Accel);
                if (!AppStateCheck(msg))
                {
                    return;
                }

                msg = string.Format(CultureInfo.GetCultureInfo("en-US"), "DE{0}", ucMotionSimulation1.Decel);
                if (!AppStateCheck(msg))
                {
                    return;
                }

                msg = "FL";
                if (!AppStateCheck(msg))
                {
                    return;
                }
                // These state changes happen only once every command has been accepted; a failure
                // partway leaves the panel unchanged.
                AppSettings.TunerDataChanged = true;
                isMoving = true;

                // Everything except the stop button is disabled during the move;
                // btnAbsoluteStop_Click is the handler that re-enables these controls.
                ucMotionSimulation1.AbsoluteMoveButtonEnable = false;
                ucMotionSimulation1.AbsoluteStopButtonEnable = true;
                ucMotionSimulation1.RelativeCWMoveButtonEnable = false;
                this.ucMotionSimulation1.MovetoSensorButtonEnable = false;
                ucMotionSimulation1.SensorEnable = false;
                ucMotionSimulation1.StopWhenEnable = false;
                ucMotionSimulation1.DirectionEnable = false;
                ucMotionSimulation1.StartHomeButtonEnable = false;
                ucMotionSimulation1.StopHomeButtonEnable = false;
                ucMotionSimulation1.CWJogButtonEnable = false;
                ucMotionSimulation1.CCWJogButtonEnable = false;

            }
            catch (System.Exception ex)
            {
                // The error is logged with the current time, the exception's source, target site
                // and message, through the resource format string.
                System.Windows.Forms.MessageBox.Show(Language.GetMessage(AppEnum.DefinedMessage.InvalidInputParameters.ToString()), Language.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                AppSettings.log.ErrorFormat(ELLATRO.STBConfigurator.AppMain.Resource.FormatDateTimeSourceMessage, System.DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
            }
        }
        /// <summary>
        /// Checks for a connected drive, whatever the result, and re-enables the move controls.
        /// StopHomeButtonEnable and AbsoluteStopButtonEnable are not changed here.
        /// </summary>
        private void btnAbsoluteStop_Click(System.Object e, System.EventArgs i)
        {
            uc_SCLTerminal.AppendHistory("> \r\n");
            uc_SCLTerminal.AppendHistory("XX\r\n");
            AppStateCheck(string.Empty);

            ucMotionSimulation1.AbsoluteMoveButtonEnable = true;
            ucMotionSimulation1.CCWJogButtonEnable = true;
            ucMotionSimulation1.CWJogButtonEnable = true;
            this.ucMotionSimulation1.MovetoSensorButtonEnable = true;
            ucMotionSimulation1.RelativeCWMoveButtonEnable = true;
            ucMotionSimulation1.StartHomeButtonEnable = true;
            ucMotionSimulation1.SensorEnable = true;
            ucMotionSimulation1.StopWhenEnable = true;
            ucMotionSimulation1.DirectionEnable = true;
        }

        /// <summary>
        /// Same sequence as the absolute move, but with an integer distance and no buffer discard.
        /// </summary>
        private void btnRelativeCWMove_Click(System.Object e, System.EventArgs i)
        {
            uc_SCLTerminal.AppendHistory("> \r\n");
            uc_SCLTerminal.AppendHistory("XX\r\n");
            if (!AppStateCheck(string.Empty))
            {
                return;
            }


            try
            {
                // Convert.ToInt32 sends a whole number; a value it cannot convert throws, and the
                // catch below reports it.
                string msg = string.Format(CultureInfo.GetCultureInfo("en-US"), "DI{0}", Convert.ToInt32(ucMotionSimulation1.CommandDistance));
                if (!AppStateCheck(msg))
                {
                    return;
                }

                msg = string.Format(CultureInfo.GetCultureInfo("en-US"), "VE{0}", ucMotionSimulation1.Velocity);
                if (!AppStateCheck(msg))
                {
                    return;
                }

                msg = string.Format(CultureInfo.GetCultureInfo("en-US"), "AC{0}", ucMotionSimulation1.Accel);
                if (!AppStateCheck(msg))
                {
                    return;
                }

                msg = string.Format(CultureInfo.GetCultureInfo("en-US"), "DE{0}", ucMotionSimulation1.Decel);
                if (!AppStateCheck(msg))
                {
                    return;
                }

                msg = "FL";
                if (!AppStateCheck(msg))
                {
                    return;
                }
                AppSettings.TunerDataChanged = true;
                isMoving = true;

                ucMotionSimulation1.StopHomeButtonEnable = false;
                ucMotionSimulation1.StartHomeButtonEnable = false;
                ucMotionSimulation1.RelativeCWMoveButtonEnable = false;
                this.ucMotionSimulation1.MovetoSensorButtonEnable = false;
                ucMotionSimulation1.CWJogButtonEnable = false;
                ucMotionSimulation1.CCWJogButtonEnable = false;
                ucMotionSimulation1.AbsoluteMoveButtonEnable = false;
                ucMotionSimulation1.AbsoluteStopButtonEnable = true;
                ucMotionSimulation1.SensorEnable = false;
                ucMotionSimulation1.StopWhenEnable = false;
                ucMotionSimulation1.DirectionEnable = false;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(Language.GetMessage(AppEnum.DefinedMessage.InvalidInputParameters.ToString()), Language.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                AppSettings.log.ErrorFormat(ELLATRO.STBConfigurator.AppMain.Resource.FormatDateTimeSourceMessage, System.DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
            }
        }

        /// <summary>
        /// Mirrors the clockwise relative move, with the distance command built from the DMN format
        /// string.
        /// </summary>
        private void btnRelativeCCWMove_Click(System.Object e, System.EventArgs i)
        {
            try
            {
                // The distance is sent as a magnitude with the counterclockwise sign of DMN,
                // whatever sign was entered. Note that this handler does not make the leading
                // connection check.
                string msg = string.Format(CultureInfo.GetCultureInfo("en-US"), SCLCommandAppSettings.DMN.SCL_Command, Math.Abs(Convert.ToInt32(ucMotionSimulation1.CommandDistance)));
                if (!AppStateCheck(msg))
                {
                    return;
                }

                msg = string.Format(CultureInfo.GetCultureInfo("en-US"), "VE{0}", ucMotionSimulation1.Velocity);
                if (!AppStateCheck(msg))
                {
                    return;
                }

                msg = string.Format(CultureInfo.GetCultureInfo("en-US"), "AC{0}", ucMotionSimulation1.Accel);
                if (!AppStateCheck(msg))
                {
                    return;
                }

                msg = string.Format(CultureInfo.GetCultureInfo("en-US"), "DE{0}", ucMotionSimulation1.Decel);
                if (!AppStateCheck(msg))
                {
                    return;
                }

                msg = "FL";
                if (!AppStateCheck(msg))
                {
                    return;
                }
                // Same post-acceptance state change and control lockout as the clockwise relative
                // move.
                AppSettings.TunerDataChanged = true;
                isMoving = true;

                ucMotionSimulation1.StopHomeButtonEnable = false;
                ucMotionSimulation1.StartHomeButtonEnable = false;
                ucMotionSimulation1.RelativeCWMoveButtonEnable = false;
                this.ucMotionSimulation1.MovetoSensorButtonEnable = false;
                ucMotionSimulation1.CWJogButtonEnable = false;
                ucMotionSimulation1.CCWJogButtonEnable = false;
                ucMotionSimulation1.AbsoluteMoveButtonEnable = false;
                ucMotionSimulation1.AbsoluteStopButtonEnable = true;
                ucMotionSimulation1.SensorEnable = false;
                ucMotionSimulation1.StopWhenEnable = false;
                ucMotionSimulation1.DirectionEnable = false;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(Language.GetMessage(AppEnum.DefinedMessage.InvalidInputParameters.ToString()), Language.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                AppSettings.log.ErrorFormat(ELLATRO.STBConfigurator.AppMain.Resource.FormatDateTimeSourceMessage, System.DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
            }
        }

        /// <summary>
        /// Moves toward a sensor: a signed distance chosen by direction, then velocity, accel and
        /// decel. The sequence ends with a single combined EL/SI command instead of FL.
        /// </summary>
        private void MovetoSensorButton_Click(System.Object e, System.EventArgs i)
        {
            try
            {
                uc_SCLTerminal.AppendHistory("> \r\n");
                uc_SCLTerminal.AppendHistory("XX\r\n");
                if (!AppStateCheck(string.Empty))
                {
                    return;
                }


                string msg = string.Empty;

                // Both branches send the distance as a magnitude; counterclockwise takes the sign
                // of DMN.
                switch ((AppEnum.MoveDirection)ucMotionSimulation1.MovetoSensorDirection)
                {

                    // The panel's direction value is cast to MoveDirection; only CW uses DI with
                    // the distance's magnitude.
                    case AppEnum.MoveDirection.CW:
                        msg = string.Format(CultureInfo.GetCultureInfo("en-US"), "DI{0}", Math.Abs(Convert.ToInt32(ucMotionSimulation1.CommandDistance)));
                        if (!AppStateCheck(msg))
                        {
                            return;
                        }
                        break;
                    // Every other value, including one outside the enum, takes the DMN form.
                    default:
                        msg = string.Format(CultureInfo.GetCultureInfo("en-US"), SCLCommandAppSettings.DMN.SCL_Command, Math.Abs(Convert.ToInt32(ucMotionSimulation1.CommandDistance)));
                        if (!AppStateCheck(msg))
                        {
                            return;
                        }
                        break;
                }

                msg = string.Format(CultureInfo.GetCultureInfo("en-US"), "VE{0}", ucMotionSimulation1.Velocity);
                if (!AppStateCheck(msg))
                {
                    return;
                }

                msg = string.Format(CultureInfo.GetCultureInfo("en-US"), "AC{0}", ucMotionSimulation1.Accel);
                if (!AppStateCheck(msg))
                {
                    return;
                }

                msg = string.Format(CultureInfo.GetCultureInfo("en-US"), "DE{0}", ucMotionSimulation1.Decel);
                if (!AppStateCheck(msg))
                {
                    return;
                }

                // EL takes the second character of the Sensor value's text and SI takes the first
                // character of StopWhen's; for example, texts "ab" and "cd" give "ELbSIc". Text
                // shorter than two characters for Sensor throws, which goes to the catch.
                msg = string.Format(CultureInfo.GetCultureInfo("en-US"), "EL{0}SI{1}", ucMotionSimulation1.Sensor.ToString().Substring(1, 1), ucMotionSimulation1.StopWhen.ToString().Substring(0, 1));
                if (!AppStateCheck(msg))
                {
                    return;
                }

                // As with the other moves, the tuner data is marked changed and the panel is
                // locked only after the final command is accepted.
                AppSettings.TunerDataChanged = true;
                isMoving = true;

                ucMotionSimulation1.StopHomeButtonEnable = false;
                ucMotionSimulation1.StartHomeButtonEnable = false;
                ucMotionSimulation1.RelativeCWMoveButtonEnable = false;
                this.ucMotionSimulation1.MovetoSensorButtonEnable = false;
                ucMotionSimulation1.CWJogButtonEnable = false;
                ucMotionSimulation1.CCWJogButtonEnable = false;
                ucMotionSimulation1.AbsoluteMoveButtonEnable = false;
                ucMotionSimulation1.AbsoluteStopButtonEnable = true;
                ucMotionSimulation1.SensorEnable = false;
                ucMotionSimulation1.StopWhenEnable = false;
                ucMotionSimulation1.DirectionEnable = false;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(Language.GetMessage(AppEnum.DefinedMessage.InvalidInputParameters.ToString()), Language.GetMessage(AppEnum.DefinedMessage.Error.ToString()), MessageBoxButtons.OK, MessageBoxIcon.Error);
                AppSettings.log.ErrorFormat(ELLATRO.STBConfigurator.AppMain.Resource.FormatDateTimeSourceMessage, System.DateTime.Now, ex.Source, ex.TargetSite, ex.Message);
            }
        }
    }
}
