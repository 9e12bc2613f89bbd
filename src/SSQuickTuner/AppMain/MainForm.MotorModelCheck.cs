/*
 * Checks over the drive's SCL link whether the motor on a non-integrated drive has changed, and
 * works out which checksum setting and RS485 address the drive answers to.
 * CheckMotorBetweenNV0AndNV1 reads a value with RP, sends JOGCCW, waits, reads RP again and sends
 * JOGC, then compares the two readings. Each command is retried once when its reply is empty, not
 * numeric or does not end with the success reply. On a servo drive a change shows a notice and
 * loads the matching default gains from AppSettings.DefaultPIDParaTable into the control loop
 * panel, then __RefreshMotorModel runs through RefreshMotorModelInfo. A step drive only gets the
 * notice. __RefreshMotorModel changes the shared CurrentCommunicationWrapper, so later commands
 * use whatever checksum setting and address it last set.
 */
#region Using Directives

using System;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

using Microsoft.Win32;

using ELLATRO.ControlHelper;
using ELLATRO.Globalization;
using ELLATRO.SSQuickTuner.AppMain.UserControls;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using System.Xml.Serialization;

#endregion

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// MainForm
    /// </summary>
    public partial class MainForm : BaseForm
    {
        #region Method

        private bool __RefreshMotorModel()
        {
            // Stays false when none of the four checksum settings gets an all-digit FAULTCODE
            // reply; RefreshMotorModelInfo discards it anyway.
            bool ret = false;

            // When IsRDrive_YN is set, the address entered in uc_CommunicationSettingsMSeries is
            // used; otherwise the address is cleared and commands go out without one.
            if (AppSettings.CurrentSelectedDriveModelInfo.IsRDrive_YN)
            {
                AppSettings.CurrentCommunicationWrapper.RS485Address =
                    uc_CommunicationSettingsMSeries.RS485Address;
            }
            else
            {
                AppSettings.CurrentCommunicationWrapper.RS485Address = string.Empty;
            }

            string response = string.Empty;

            // Tries four framings in turn and stops at the first that gets a numeric reply: i = 0
            // without checksum, then Normal, Binary and Hex. If none answers, the wrapper is left
            // with the Hex checksum switched on.
            for (int i = 0; i < 4; i++)
            {
                if (i == 0)
                {
                    AppSettings.CurrentCommunicationWrapper.UseCheckSum = false;
                }
                else
                {
                    AppSettings.CurrentCommunicationWrapper.UseCheckSum = true;
                }

                // This test stands apart from the 2/3 chain below, so each pass sets at most one
                // format. Pass 0 only turns the checksum off and leaves whatever format was set
                // earlier.
                if (i == 1)
                {
                    AppSettings.CurrentCommunicationWrapper.CheckSumFormat =
                        ELLATRO.Comm.SCL.CheckSumFormat.Normal;
                }

                if (i == 2)
                {
                    AppSettings.CurrentCommunicationWrapper.CheckSumFormat =
                        ELLATRO.Comm.SCL.CheckSumFormat.Binary;
                }
                else if (i == 3)
                {
                    AppSettings.CurrentCommunicationWrapper.CheckSumFormat =
                        ELLATRO.Comm.SCL.CheckSumFormat.Hex;
                }                

                // ECHO1 goes out before the probe and its reply is ignored; the two 1 ms sleeps
                // space it from FAULTCODE.
                CommunicationHelper.ExecuteSCLCommandWithResponse("ECHO1");                
                Thread.Sleep(1);
                Thread.Sleep(1);

                response =
                    CommunicationHelper.ExecuteSCLCommandWithResponse("FAULTCODE");                
                Thread.Sleep(1);

                // Only an all-digit reply counts. An empty reply, or one with letters, a sign or
                // spaces, moves on to the next checksum setting.
                if (response.Length > 0 &&
                    Regex.IsMatch(response, @"^[0-9]+$"))
                {
                    ret = true;
                    
                    if (response.IndexOf("N") == 0)
                    {
                        AppSettings.DriveRS485Address = string.Empty;
                    }
                    else
                    {
                        // The first character of the reply becomes the drive address; for example,
                        // a reply of 42 stores 4. It is then copied to the wrapper so later
                        // commands carry it.
                        AppSettings.DriveRS485Address = response.Substring(0, 1);
                    }

                    AppSettings.CurrentCommunicationWrapper.RS485Address =
                        AppSettings.DriveRS485Address;                    

                    // Leaving here keeps the checksum setting that produced the numeric reply.
                    break;
                }                
            }

            return ret;
        }

        /// <summary>
        /// Sends nothing unless refreshMotorModel is true, the drive is not integrated and the
        /// configuration was not opened from a saved file.
        /// </summary>
        public void CheckMotorBetweenNV0AndNV1(bool refreshMotorModel)
        {
            if (AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN) return;

            if (refreshMotorModel)
            {
                if (!AppState.OpenConfigFromSavedFile)
                {
                    // GETPARAM 2914 is asked once more when the first reply comes back empty under
                    // the signed-integer pattern.
                    string paramValue =
                        CommunicationHelper.ExecuteSCLCommandWithData(
                        "GETPARAM 2914",
                        "^-?[0-9]+[0-9]*$");

                    if (paramValue.Length == 0)
                    {
                        paramValue =
                            CommunicationHelper.ExecuteSCLCommandWithData(
                                "GETPARAM 2914",
                                "^-?[0-9]+[0-9]*$");
                    }

                    // JOGC is sent before the first RP reading, and again after the second, so the
                    // two readings bracket the JOGCCW command.
                    CommunicationHelper.ExecuteSCLCommand("JOGC");

                    // Servo drives compare the readings, may load default gains and then re-probe
                    // the link. Step drives take the else branch, which only compares the readings
                    // and shows the notice.
                    if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                    {
                        // 41 is the fallback when no number can be read, so if both reads fail the
                        // values are 41 and 41 and count as no change.
                        int motorNvBefore = 41;

                        // Matches an unsigned integer or decimal, and the first match is parsed. A
                        // reply of -12 therefore gives 12, and a match such as 3.5 fails
                        // Int32.TryParse, which leaves 0 instead of 41.
                        string numberPattern = @"\d*\.?\d+";

                        string positionBefore =
                            CommunicationHelper.ExecuteSCLCommandWithData(
                            "RP",
                            "^-?[0-9]+[0-9]*$");

                        // One retry when the reply holds no digits at all.
                        if (!Regex.IsMatch(positionBefore, numberPattern))
                        {
                            positionBefore =
                                CommunicationHelper.ExecuteSCLCommandWithData(
                                    "RP",
                                    "^-?[0-9]+[0-9]*$");
                        }

                        if (Regex.IsMatch(positionBefore, numberPattern))
                        {
                            Int32.TryParse(
                                Regex.Matches(positionBefore, numberPattern)[0].Value,
                                out motorNvBefore);
                        }

                        // JOGCCW is retried once after 5 ms when its reply does not end with
                        // CommunicationHelper.SuccessfulResponse; the second reply is not checked.
                        string jogResponse =
                            CommunicationHelper.ExecuteSCLCommandWithResponse("JOGCCW");

                        if (!jogResponse.EndsWith(CommunicationHelper.SuccessfulResponse))
                        {
                            Thread.Sleep(5);

                            jogResponse =
                                CommunicationHelper.ExecuteSCLCommandWithResponse("JOGCCW");
                        }

                        // The fixed 200 ms pause separates JOGCCW from the second RP, which is the
                        // only RP call here that passes 200 as a third argument.
                        Thread.Sleep(200);

                        string positionAfter =
                            CommunicationHelper.ExecuteSCLCommandWithData(
                                "RP",
                                "^-?[0-9]+[0-9]*$",
                                200);

                        // Same fallback as the first reading; a retried read that still fails
                        // keeps 41.
                        int motorNvAfter = 41;

                        if (!Regex.IsMatch(positionAfter, numberPattern))
                        {
                            positionAfter =
                                CommunicationHelper.ExecuteSCLCommandWithData(
                                    "RP",
                                    "^-?[0-9]+[0-9]*$");
                        }

                        if (Regex.IsMatch(positionAfter, numberPattern))
                        {
                            Int32.TryParse(
                                Regex.Matches(positionAfter, numberPattern)[0].Value,
                                out motorNvAfter);
                        }

                        // JOGC is sent again and retried once after 5 ms before any result is
                        // acted on.
                        jogResponse =
                                CommunicationHelper.ExecuteSCLCommandWithResponse("JOGC");

                        if (!jogResponse.EndsWith(CommunicationHelper.SuccessfulResponse))
                        {
                            Thread.Sleep(5);

                            jogResponse =
                                CommunicationHelper.ExecuteSCLCommandWithResponse("JOGC");
                        }

                        // Readings are not acted on during an upload or download, but
                        // RefreshMotorModelInfo below still runs.
                        if (!AppState.IsUploading &&
                            !AppState.IsDownloading)
                        {
                            // A second reading of 41 after a different first one, such as 57 then
                            // 41, only sets resetOnlyMotorModel, with no notice and no gain load.
                            // A failed second read also yields 41 and lands here.
                            if (motorNvAfter == 41 &&
                                motorNvBefore != 41)
                            {
                                resetOnlyMotorModel = true;                                    
                            }
                            else if (motorNvAfter != motorNvBefore)
                            {
                                // Any other difference, such as 41 then 57 or 57 then 63, shows
                                // the motor-changed notice and looks up default gains for the
                                // second reading.
                                string message =
                                    AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.MotorChanged.ToString());

                                string caption =
                                    AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Info.ToString());

                                MessageBox.Show(message,
                                    caption,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);

                                DataRow[] pidRows = null;

                                // This test uses CurrentConnectedDriveModelInfo, while the rest of
                                // the method uses CurrentSelectedDriveModelInfo. When
                                // IsEtherCat_YN is set and Series_TX does not start with IPH, rows
                                // match on Motor_NV alone. Otherwise the filter below matches the
                                // same Motor_NV among rows whose Series_TX either starts with IPH
                                // or does not.
                                if (AppSettings.CurrentConnectedDriveModelInfo.IsEtherCat_YN &&
                                    !(AppSettings.CurrentConnectedDriveModelInfo.Series_TX.StartsWith("IPH")))
                                {
                                    pidRows =
                                        AppSettings.DefaultPIDParaTable.Select(
                                            string.Format("Motor_NV = '{0}'", motorNvAfter));
                                }
                                else
                                {
                                    pidRows =
                                        AppSettings.DefaultPIDParaTable.Select(
                                            string.Format("(Motor_NV = '{0}' AND Series_TX LIKE 'IPH%') OR (Motor_NV = '{0}' AND Series_TX NOT LIKE 'IPH%')", motorNvAfter));
                                }

                                // Gains are written only when exactly one row matches. No match,
                                // or several, leaves the panel unchanged after the notice.
                                if (pidRows.Length == 1)
                                {
                                    // The previous flag is saved and restored at the end rather
                                    // than forced to true, so a form that was not yet loaded stays
                                    // marked as not loaded after the writes and handler calls.
                                    bool wasLoaded = _loaded;
                                    _loaded = false;

                                    // Full closed-loop mode writes the FC_ properties, otherwise
                                    // the plain ones. Both read the same seven columns, PID_Vp
                                    // through PID_Pf, converted with Convert.ToInt32.
                                    if (AppSettings.InFullClosedLoopMode)
                                    {
                                        control_ClosedLoopStepServoV1.FC_VelocityGain =
                                            Convert.ToInt32(pidRows[0]["PID_Vp"]);

                                        control_ClosedLoopStepServoV1.FC_VelocityIntegGain =
                                            Convert.ToInt32(pidRows[0]["PID_Vi"]);

                                        control_ClosedLoopStepServoV1.FC_VelocityPIDOutputFilter =
                                            Convert.ToInt32(pidRows[0]["PID_Vf"]);

                                        control_ClosedLoopStepServoV1.FC_VelocityInertiaFFGain =
                                            Convert.ToInt32(pidRows[0]["PID_Vff"]);

                                        control_ClosedLoopStepServoV1.FC_PositionProportionalGain =
                                            Convert.ToInt32(pidRows[0]["PID_Pp"]);

                                        control_ClosedLoopStepServoV1.FC_PositionDerivativeGain =
                                            Convert.ToInt32(pidRows[0]["PID_Pd"]);

                                        control_ClosedLoopStepServoV1.FC_PositionDerivativeFilter =
                                            Convert.ToInt32(pidRows[0]["PID_Pf"]);
                                    }
                                    else
                                    {
                                        control_ClosedLoopStepServoV1.VelocityGain =
                                            Convert.ToInt32(pidRows[0]["PID_Vp"]);

                                        control_ClosedLoopStepServoV1.VelocityIntegGain =
                                            Convert.ToInt32(pidRows[0]["PID_Vi"]);

                                        control_ClosedLoopStepServoV1.VelocityPIDOutputFilter =
                                            Convert.ToInt32(pidRows[0]["PID_Vf"]);

                                        control_ClosedLoopStepServoV1.VelocityInertiaFFGain =
                                            Convert.ToInt32(pidRows[0]["PID_Vff"]);

                                        control_ClosedLoopStepServoV1.PositionProportionalGain =
                                            Convert.ToInt32(pidRows[0]["PID_Pp"]);

                                        control_ClosedLoopStepServoV1.PositionDerivativeGain =
                                            Convert.ToInt32(pidRows[0]["PID_Pd"]);

                                        control_ClosedLoopStepServoV1.PositionDerivativeFilter =
                                            Convert.ToInt32(pidRows[0]["PID_Pf"]);
                                    }

                                    // All fifteen handlers, for both the FC_ and the plain fields,
                                    // run whatever the mode, with null sender and arguments, while
                                    // _loaded is still cleared.
                                    Track_Scroll(null, null);
                                    pictureBox_VelocityGain_Scroll(null, null);
                                    pictureBox_VelocityIntegGain_Scroll(null, null);
                                    pictureBox_VelocityPIDOutputFilter_Scroll(null, null);
                                    pictureBox_VelocityInertiaFFGain_Scroll(null, null);
                                    pictureBox_PositionProportionalGain_Scroll(null, null);
                                    pictureBox_PositionDerivativeGain_Scroll(null, null);
                                    pictureBox_PositionDerivativeFilter_Scroll(null, null);
                                    pictureBox_FC_VelocityGain_Scroll(null, null);
                                    pictureBox_FC_VelocityIntegGain_Scroll(null, null);
                                    pictureBox_FC_VelocityPIDOutputFilter_Scroll(null, null);
                                    pictureBox_FC_VelocityInertiaFFGain_Scroll(null, null);
                                    pictureBox_FC_PosionProportionalGain_Scroll(null, null);
                                    pictureBox_FC_PositionDerivativeGain_Scroll(null, null);
                                    pictureBox_FC_PositionDerivativeFilter_Scroll(null, null);

                                    // Restored only after every handler has run, so none of them
                                    // sees the original state midway.
                                    _loaded = wasLoaded;
                                }
                            }
                        }

                        // Runs after every servo-drive check, including during upload or download
                        // and when nothing changed. It re-probes the checksum setting and RS485
                        // address.
                        RefreshMotorModelInfo();
                    }
                    else
                    {
                        // Step drives retry RP once after 10 ms, but only when the reply is empty,
                        // not when it is non-numeric.
                        string stepBefore =
                            CommunicationHelper.ExecuteSCLCommandWithData(
                            "RP",
                            "^-?[0-9]+[0-9]*$");

                        if (stepBefore.Length == 0)
                        {
                            Thread.Sleep(10);

                            stepBefore =
                                CommunicationHelper.ExecuteSCLCommandWithData(
                                "RP",
                                "^-?[0-9]+[0-9]*$");

                        }

                        // Parsed with NumberStyles.Integer and a null provider, meaning the
                        // current culture. A sign is kept, so -12 stays -12, and a failed parse
                        // stores 0.
                        int stepValueBefore = 0;

                        Int32.TryParse(stepBefore,
                                NumberStyles.Integer,
                                null,
                                out stepValueBefore);

                        string jogResponse =
                            CommunicationHelper.ExecuteSCLCommandWithResponse("JOGCCW");

                        // The retry waits AppSettings.CommandDelay here instead of the fixed 5 ms
                        // used in the servo branch.
                        if (!jogResponse.EndsWith(CommunicationHelper.SuccessfulResponse))
                        {
                            Thread.Sleep(AppSettings.CommandDelay);

                            jogResponse =
                                CommunicationHelper.ExecuteSCLCommandWithResponse("JOGCCW");
                        }

                        // The pause between JOGCCW and the second RP is 300 ms for step drives,
                        // against 200 ms in the servo branch.
                        Thread.Sleep(300);

                        string stepAfter =
                            CommunicationHelper.ExecuteSCLCommandWithData(
                                "RP",
                                "^-?[0-9]+[0-9]*$");

                        // As with the first reading, only an empty reply is retried after 10 ms.
                        if (stepAfter.Length == 0)
                        {
                            Thread.Sleep(10);

                            stepAfter =
                                CommunicationHelper.ExecuteSCLCommandWithData(
                                "RP",
                                "^-?[0-9]+[0-9]*$");

                        }

                        // A failed read here gives 0. If the first read also failed, 0 against 0
                        // is no change.
                        int stepValueAfter = 0;

                        Int32.TryParse(stepAfter,
                                NumberStyles.Integer,
                                null,
                                out stepValueAfter);

                        jogResponse =
                            CommunicationHelper.ExecuteSCLCommandWithResponse("JOGC");

                        // The JOGC retry waits 30 ms here, against 5 ms in the servo branch.
                        if (!jogResponse.EndsWith(CommunicationHelper.SuccessfulResponse))
                        {
                            Thread.Sleep(30);

                            jogResponse =
                                CommunicationHelper.ExecuteSCLCommandWithResponse("JOGC");
                        }

                        if (!AppState.IsUploading &&
                            !AppState.IsDownloading)
                        {
                            // Any difference shows the notice. Unlike the servo branch, there is
                            // no 41 case, no gain load and no call to RefreshMotorModelInfo.
                            if (stepValueAfter != stepValueBefore)
                            {
                                string message =
                                    AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.MotorChanged.ToString());

                                string caption =
                                    AppSettings.GlobalLanguageHelper.GetMessage(DefinedMessage.Info.ToString());

                                MessageBox.Show(message,
                                    caption,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Cleared while default gains are written, so the gain handlers do not count the writes
        /// as user edits.
        /// </summary>
        private bool _loaded;

        /// <summary>
        /// Set when the motor check finds only the motor model reset.
        /// </summary>
        private bool resetOnlyMotorModel;

        /// <summary>
        /// The control loop panel of the tuning page.
        /// </summary>
        private WinControlForMServo.ControlLoopStepServo control_ClosedLoopStepServoV1 => twvqzgNMWj;

        /// <summary>
        /// The bool from __RefreshMotorModel is dropped, so callers cannot tell whether any
        /// checksum setting got a numeric reply.
        /// </summary>
        private void RefreshMotorModelInfo() => __RefreshMotorModel();

        // The gain handlers, run with a null sender after default gains are written: they
        // recolour their fields.
        private void pictureBox_VelocityGain_Scroll(object sender, EventArgs e) => OnVelocityGainChanged(sender, e);
        /// <summary>
        /// Each forwarder passes the null sender and arguments on unchanged, so the target handler
        /// must accept nulls when called after a gain load.
        /// </summary>
        private void pictureBox_VelocityIntegGain_Scroll(object sender, EventArgs e) => OnVelocityIntegGainChanged(sender, e);
        private void pictureBox_VelocityPIDOutputFilter_Scroll(object sender, EventArgs e) => OnPidOutputFilterChanged(sender, e);
        private void pictureBox_VelocityInertiaFFGain_Scroll(object sender, EventArgs e) => OnInertiaFFGainChanged(sender, e);
        private void pictureBox_PositionProportionalGain_Scroll(object sender, EventArgs e) => OnPositionGainChanged(sender, e);
        private void pictureBox_PositionDerivativeGain_Scroll(object sender, EventArgs e) => OnDampingGainChanged(sender, e);
        private void pictureBox_PositionDerivativeFilter_Scroll(object sender, EventArgs e) => OnDampingFilterChanged(sender, e);
        /// <summary>
        /// The seven forwarders from here on serve the FC_ fields written in full closed-loop mode.
        /// All of them are still called after every gain load.
        /// </summary>
        private void pictureBox_FC_VelocityGain_Scroll(object sender, EventArgs e) => controlUCloopStepServo_FC_VelocityGainChanged(sender, e);
        private void pictureBox_FC_VelocityIntegGain_Scroll(object sender, EventArgs e) => uc_ControlLoopStepServo_FC_VelocityIntegGainChanged(sender, e);
        private void pictureBox_FC_VelocityPIDOutputFilter_Scroll(object sender, EventArgs e) => uc_ControlLoopStepServo_FC_PIDOutputFilterChanged(sender, e);
        private void pictureBox_FC_VelocityInertiaFFGain_Scroll(object sender, EventArgs e) => controlUCloopStepServo_FC_VelocityInertiaFFGainChanged(sender, e);
        private void pictureBox_FC_PosionProportionalGain_Scroll(object sender, EventArgs e) => controlUCloopStepServo_FC_PositionProportionalGainChanged(sender, e);
        private void pictureBox_FC_PositionDerivativeGain_Scroll(object sender, EventArgs e) => controlUCloopStepServo_FC_PositionDerivativeGainChanged(sender, e);
        private void pictureBox_FC_PositionDerivativeFilter_Scroll(object sender, EventArgs e) => controlUCloopStepServo_FC_PositionDerivativeFilterChanged(sender, e);

        // Called first in the list above; nothing in these sources says which field it redraws.
        private void Track_Scroll(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
