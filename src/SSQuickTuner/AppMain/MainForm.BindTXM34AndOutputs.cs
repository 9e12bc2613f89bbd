/*
 * Chooses which option enumerations and display labels the form's I/O option controls offer, based
 * on the selected drive model, the drive's connection and firmware flag, and the work-mode
 * settings held by other controls on the form. Each Bind method targets one control (jx99ePMqMR,
 * Ax29IZ1hk6, gGkp61slNx or bf1ho2bMgy). It sets option names from the localizedStrings table and
 * assigns each EnumInputOption/EnumOutputOption Type only when it differs from the current one.
 * All state is read at call time from AppSettings, AppState and the other controls, so these
 * methods must be called again after any of that state changes for the offered options to follow.
 * Every method except BindOutputOption6X3Y does nothing when no drive model is selected.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Media;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControlForMServo;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// MainForm.cs
    /// Description PSR executable file main interface
    /// Create date 2013-12-20
    /// </summary>
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// The I/O option labels the bind methods below show, by number.
        /// </summary>
        private readonly string[] localizedStrings = Enumerable.Range(0, 70).Select(ELLATRO.Globalization.Localization.Get).ToArray();

        /// <summary>
        /// Binds the three output options of jx99ePMqMR, choosing among four option sets by drive
        /// series, part-number prefix, and connection and firmware state; with no selected drive
        /// model it leaves the control untouched.
        /// </summary>
        public void BindOutputOption4X3Y()
        {
            if (AppSettings.CurrentSelectedDriveModelInfo != null)
            {
                // Drives that are not in the 34P series get the 4X3Y set for output 1, and outputs
                // 2 and 3 are chosen below; 34P drives go to the else branch.
                if (DriveModelHelper.DriveIs34PSeries(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID) == false)
                {
                    jx99ePMqMR.OutputOption1Name = localizedStrings[31];
                    // Each Type is assigned only when it differs, so repeated calls leave an
                    // already-bound control alone and the setter runs only on a real change of
                    // option set.
                    if (jx99ePMqMR.EnumOutputOption1 != typeof(AppEnum.OutputOption4X3Y_1))
                    {
                        jx99ePMqMR.EnumOutputOption1 = typeof(AppEnum.OutputOption4X3Y_1);
                    }
            
                    // Both prefix tests are needed because a part number beginning with the longer
                    // prefix also begins with the shorter one; such a part number fails the second
                    // test and falls through to the firmware-based choice below.
                    if (AppSettings.CurrentSelectedDriveModelInfo.PartNumber_TX.StartsWith("MXE-RS") &&
                        !AppSettings.CurrentSelectedDriveModelInfo.PartNumber_TX.StartsWith("MXE-RSP"))
                    {
                        jx99ePMqMR.OutputOption2Name = localizedStrings[32];
                        jx99ePMqMR.OutputOption3Name = localizedStrings[33];
            
                        if (jx99ePMqMR.EnumOutputOption2 != typeof(AppEnum.OutputOption4X3Y_2_ForRS))
                        {
                            jx99ePMqMR.EnumOutputOption2 = typeof(AppEnum.OutputOption4X3Y_2_ForRS);
                        }
            
                        if (jx99ePMqMR.EnumOutputOption3 != typeof(AppEnum.OutputOption4X3Y_3_ForRS))
                        {
                            jx99ePMqMR.EnumOutputOption3 = typeof(AppEnum.OutputOption4X3Y_3_ForRS);
                        }
                    }
                    else
                    {
                        // The older option set is used only when a drive is connected and the
                        // firmware flag is false. When no drive is connected the newer set is
                        // chosen whatever the flag says, so for example a disconnected drive with
                        // the flag false still gets the 103A/102X enums.
                        if (AppState.DriveIsConnected && AppSettings.IsLaterThan103AForSSMOr102XForSS == false)
                        {
                            jx99ePMqMR.OutputOption2Name = localizedStrings[34];
                            jx99ePMqMR.OutputOption3Name = localizedStrings[35];
            
                            if (jx99ePMqMR.EnumOutputOption2 != typeof(AppEnum.OutputOption4X3Y_2))
                            {
                                jx99ePMqMR.EnumOutputOption2 = typeof(AppEnum.OutputOption4X3Y_2);
                            }
            
                            if (jx99ePMqMR.EnumOutputOption3 != typeof(AppEnum.OutputOption4X3Y_3))
                            {
                                jx99ePMqMR.EnumOutputOption3 = typeof(AppEnum.OutputOption4X3Y_3);
                            }
                        }
                        else
                        {
                            // Reached either when the drive is disconnected or when the connected
                            // firmware is newer; option names 36 and 37 go with the newer enums.
                            jx99ePMqMR.OutputOption2Name = localizedStrings[36];
                            jx99ePMqMR.OutputOption3Name = localizedStrings[37];
            
                            if (jx99ePMqMR.EnumOutputOption2 != typeof(AppEnum.OutputOption4X3Y_2_103AForSSMOr102XForSS))
                            {
                                jx99ePMqMR.EnumOutputOption2 = typeof(AppEnum.OutputOption4X3Y_2_103AForSSMOr102XForSS);
                            }
            
                            if (jx99ePMqMR.EnumOutputOption3 != typeof(AppEnum.OutputOption4X3Y_3_103AForSSMOr102XForSS))
                            {
                                jx99ePMqMR.EnumOutputOption3 = typeof(AppEnum.OutputOption4X3Y_3_103AForSSMOr102XForSS);
                            }
                        }
                    } 
                }
                else //34TP
                {
                    // Uses the same labels (38–40) and the same TXM34/TSM34P enums as the
                    // TXM34/34P branch of BindOutputOption5X3Y, so both controls offer identical
                    // choices for these drives.
                    jx99ePMqMR.OutputOption1Name = localizedStrings[38];
                    jx99ePMqMR.OutputOption2Name = localizedStrings[39];
                    jx99ePMqMR.OutputOption3Name = localizedStrings[40];
                    if (jx99ePMqMR.EnumOutputOption1 != typeof(AppEnum.OutputOption5X3Y_TXM34TSM34P_1))
                    {
                        jx99ePMqMR.EnumOutputOption1 = typeof(AppEnum.OutputOption5X3Y_TXM34TSM34P_1);
                    }
                    if (jx99ePMqMR.EnumOutputOption2 != typeof(AppEnum.OutputOption5X3Y_TXM34TSM34P_2))
                    {
                        jx99ePMqMR.EnumOutputOption2 = typeof(AppEnum.OutputOption5X3Y_TXM34TSM34P_2);
                    }
                    if (jx99ePMqMR.EnumOutputOption3 != typeof(AppEnum.OutputOption5X3Y_TXM34TSM34P_3))
                    {
                        jx99ePMqMR.EnumOutputOption3 = typeof(AppEnum.OutputOption5X3Y_TXM34TSM34P_3);
                    }
                }
            }
        }

        /// <summary>
        /// Binds the three output options of Ax29IZ1hk6. Drives in neither the TXM34 nor the 34P
        /// series get the 5X3Y set, with output 2 depending on connection and firmware; all others
        /// get the shared TXM34/TSM34P set.
        /// </summary>
        public void BindOutputOption5X3Y()
        {
            if (AppSettings.CurrentSelectedDriveModelInfo != null)
            {
                // Both series tests must be false to take this branch; a drive in either series
                // goes to the else branch.
                if (DriveModelHelper.DriveIsTXM34Series(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID) == false &&
                    DriveModelHelper.DriveIs34PSeries(AppSettings.CurrentSelectedDriveModelInfo.ModelNo_ID) == false)
                {
                    Ax29IZ1hk6.OutputOption1Name = localizedStrings[41];
                    if (Ax29IZ1hk6.EnumOutputOption1 != typeof(AppEnum.OutputOption5X3Y_1))
                    {
                        Ax29IZ1hk6.EnumOutputOption1 = typeof(AppEnum.OutputOption5X3Y_1);
                    }
            
                    // Same rule as in BindOutputOption4X3Y: the older output 2 set applies only to
                    // a connected drive with the firmware flag false, and a disconnected drive
                    // gets the newer set.
                    if (AppState.DriveIsConnected && AppSettings.IsLaterThan103AForSSMOr102XForSS == false)
                    {
                        Ax29IZ1hk6.OutputOption2Name = localizedStrings[42];
                        if (Ax29IZ1hk6.EnumOutputOption2 != typeof(AppEnum.OutputOption5X3Y_2))
                        {
                            Ax29IZ1hk6.EnumOutputOption2 = typeof(AppEnum.OutputOption5X3Y_2);
                        }
                    }
                    else
                    {
                        Ax29IZ1hk6.OutputOption2Name = localizedStrings[43];
                        if (Ax29IZ1hk6.EnumOutputOption2 != typeof(AppEnum.OutputOption5X3Y_2_103AForSSMOr102XForSS))
                        {
                            Ax29IZ1hk6.EnumOutputOption2 = typeof(AppEnum.OutputOption5X3Y_2_103AForSSMOr102XForSS);
                        }
                    }
            
                    // Output 3 has a single option set in this branch; only its label and Type are
                    // set here.
                    Ax29IZ1hk6.OutputOption3Name = localizedStrings[44];
                    if (Ax29IZ1hk6.EnumOutputOption3 != typeof(AppEnum.OutputOption5X3Y_3))
                    {
                        Ax29IZ1hk6.EnumOutputOption3 = typeof(AppEnum.OutputOption5X3Y_3);
                        // The NotUsed default is written only when the Type has just been
                        // switched, so a selection the user made earlier is not overwritten on
                        // later calls.
                        Ax29IZ1hk6.OutputOption3 = AppEnum.OutputOption5X3Y_3.NotUsed;
                    }
                }
                else//34TXp
                {
                    // Matches the 34P branch of BindOutputOption4X3Y: labels 38–40 and the
                    // TXM34/TSM34P enums for all three outputs.
                    Ax29IZ1hk6.OutputOption1Name = localizedStrings[38];
                    Ax29IZ1hk6.OutputOption2Name = localizedStrings[39];
                    Ax29IZ1hk6.OutputOption3Name = localizedStrings[40];
                    if (Ax29IZ1hk6.EnumOutputOption1 != typeof(AppEnum.OutputOption5X3Y_TXM34TSM34P_1))
                    {
                        Ax29IZ1hk6.EnumOutputOption1 = typeof(AppEnum.OutputOption5X3Y_TXM34TSM34P_1);
                    }
                    if (Ax29IZ1hk6.EnumOutputOption2 != typeof(AppEnum.OutputOption5X3Y_TXM34TSM34P_2))
                    {
                        Ax29IZ1hk6.EnumOutputOption2 = typeof(AppEnum.OutputOption5X3Y_TXM34TSM34P_2);
                    }
                    if (Ax29IZ1hk6.EnumOutputOption3 != typeof(AppEnum.OutputOption5X3Y_TXM34TSM34P_3))
                    {
                        Ax29IZ1hk6.EnumOutputOption3 = typeof(AppEnum.OutputOption5X3Y_TXM34TSM34P_3);
                    } 
                }
            }
        }

        /// <summary>
        /// Binds inputs 1–3, 7 and 8 of gGkp61slNx. Inputs 1–3 depend on WorkMode, the torque
        /// control type from lrtWspfZAC, the position and digital signal types from DGKWE7ik8r, and
        /// AutoExecuteQProgram on qVUWfjF3s4; inputs 7 and 8 are the same in every mode.
        /// </summary>
        public void BindInputOption5X3Y_ForNewTXM34X()
        {
            if (AppSettings.CurrentSelectedDriveModelInfo != null)
            {
                var workMode = WorkMode;
                // The raw value from lrtWspfZAC is cast to TorqueControlType; it is only consulted
                // when the work mode is Torque.
                var torqueControlType = (AppEnum.TorqueControlType)lrtWspfZAC.TorqueControlType;
                // All three conditions are required. A Torque mode drive with no analog inputs, or
                // with a torque control type other than Analog, does not match here or in the
                // Velocity and Position tests, so it reaches the final else and gets the generic
                // inputs 1 and 2 with the ordinary input 3.
                if (workMode == AppEnum.WorkModeForAll.Torque &&
                    AppSettings.CurrentSelectedDriveModelInfo.AnalogInputCount_NR > 0 &&
                    torqueControlType == AppEnum.TorqueControlType.Analog)
                {
                    gGkp61slNx.InputOption1Name = localizedStrings[48];
                    gGkp61slNx.InputOption2Name = localizedStrings[49];
                    gGkp61slNx.InputOption3Name = localizedStrings[50];
                    if (gGkp61slNx.EnumInputOption1 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_1))
                    {
                        gGkp61slNx.EnumInputOption1 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_1);
                    }
                    if (gGkp61slNx.EnumInputOption2 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2_ForAnalogTorqueMode))
                    {
                        gGkp61slNx.EnumInputOption2 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2_ForAnalogTorqueMode);
                    }
                    if (gGkp61slNx.EnumInputOption3 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_3))
                    {
                        gGkp61slNx.EnumInputOption3 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_3);
                    }
                }
                else if (workMode == AppEnum.WorkModeForAll.Velocity)
                {
                    // In Velocity mode all three inputs switch to their velocity-specific sets,
                    // with labels 51–53.
                    gGkp61slNx.InputOption1Name = localizedStrings[51];
                    gGkp61slNx.InputOption2Name = localizedStrings[52];
                    gGkp61slNx.InputOption3Name = localizedStrings[53];
                    if (gGkp61slNx.EnumInputOption1 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_1_ForVelocityMode))
                    {
                        gGkp61slNx.EnumInputOption1 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_1_ForVelocityMode);
                    }
                    if (gGkp61slNx.EnumInputOption2 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2_ForVelocityMode))
                    {
                        gGkp61slNx.EnumInputOption2 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2_ForVelocityMode);
                        // Direction becomes the input 2 selection only when the velocity set has
                        // just been applied, so an existing choice survives repeated binding.
                        gGkp61slNx.InputOption2 = AppEnum.InputOption5X3Y_ForNewTXM34_2_ForVelocityMode.Direction;
                    }
                    if (gGkp61slNx.EnumInputOption3 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_3_ForVelocityMode))
                    {
                        gGkp61slNx.EnumInputOption3 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_3_ForVelocityMode);
                    }
                }
                else if (workMode == AppEnum.WorkModeForAll.Position)
                {
                    // Input 3's label is set first because every Position sub-case below uses
                    // label 50 and the ordinary input 3 set, applied after the sub-cases.
                    gGkp61slNx.InputOption3Name = localizedStrings[50];
                    //所有的信号类型
                    var positionControlType = (AppEnum.PositionControlType)DGKWE7ik8r.PositionControlType;
                    var digitalSignalType = (AppEnum.DigitalSignalType)DGKWE7ik8r.DigitalSignalType;
                    // Analog position control uses the same generic inputs 1 and 2 (labels 48 and
                    // 54) as the final else branch; any other control type is resolved by the
                    // digital signal type.
                    if (positionControlType == AppEnum.PositionControlType.Analog)
                    {
                        gGkp61slNx.InputOption1Name = localizedStrings[48];
                        gGkp61slNx.InputOption2Name = localizedStrings[54];
                        if (gGkp61slNx.EnumInputOption1 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_1))
                        {
                            gGkp61slNx.EnumInputOption1 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_1);
                        }
                        if (gGkp61slNx.EnumInputOption2 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2))
                        {
                            gGkp61slNx.EnumInputOption2 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2);
                        }
                    }
                    else
                    {
                        // Each signal type has its own pair of input 1 and 2 sets, each with a
                        // default selection written only on switch: pulse and direction, CW and
                        // CCW pulse, or A and B quadrature. A signal type matching none of the
                        // three leaves inputs 1 and 2 exactly as they were.
                        if (digitalSignalType == AppEnum.DigitalSignalType.PulseAndDirection)
                        {
                            gGkp61slNx.InputOption1Name = localizedStrings[55];
                            gGkp61slNx.InputOption2Name = localizedStrings[56];
                            if (gGkp61slNx.EnumInputOption1 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_1_ForPositionPulseDirectionMode))
                            {
                                gGkp61slNx.EnumInputOption1 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_1_ForPositionPulseDirectionMode);
                                gGkp61slNx.InputOption1 = AppEnum.InputOption5X3Y_ForNewTXM34_1_ForPositionPulseDirectionMode.Pulse;
                            }
                            if (gGkp61slNx.EnumInputOption2 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2_ForPositionPulseDirectionMode))
                            {
                                gGkp61slNx.EnumInputOption2 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2_ForPositionPulseDirectionMode);
                                gGkp61slNx.InputOption2 = AppEnum.InputOption5X3Y_ForNewTXM34_2_ForPositionPulseDirectionMode.Direction;
                            }
                        }
                        else if (digitalSignalType == AppEnum.DigitalSignalType.CWAndCCW)
                        {
                            gGkp61slNx.InputOption1Name = localizedStrings[57];
                            gGkp61slNx.InputOption2Name = localizedStrings[58];
                            if (gGkp61slNx.EnumInputOption1 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_1_ForPositionCWCCWMode))
                            {
                                gGkp61slNx.EnumInputOption1 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_1_ForPositionCWCCWMode);
                                gGkp61slNx.InputOption1 = AppEnum.InputOption5X3Y_ForNewTXM34_1_ForPositionCWCCWMode.CWPulse;
                            }
                            if (gGkp61slNx.EnumInputOption2 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2_ForPositionCWCCWMode))
                            {
                                gGkp61slNx.EnumInputOption2 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2_ForPositionCWCCWMode);
                                gGkp61slNx.InputOption2 = AppEnum.InputOption5X3Y_ForNewTXM34_2_ForPositionCWCCWMode.CCWPulse;
                            }
                        }
                        else if (digitalSignalType == AppEnum.DigitalSignalType.AorBQuadrature)
                        {
                            gGkp61slNx.InputOption1Name = localizedStrings[59];
                            gGkp61slNx.InputOption2Name = localizedStrings[60];
                            if (gGkp61slNx.EnumInputOption1 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_1_ForPositionABQuadratureMode))
                            {
                                gGkp61slNx.EnumInputOption1 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_1_ForPositionABQuadratureMode);
                                gGkp61slNx.InputOption1 = AppEnum.InputOption5X3Y_ForNewTXM34_1_ForPositionABQuadratureMode.QuadratureAPulse;
                            }
                            if (gGkp61slNx.EnumInputOption2 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2_ForPositionABQuadratureMode))
                            {
                                gGkp61slNx.EnumInputOption2 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2_ForPositionABQuadratureMode);
                                gGkp61slNx.InputOption2 = AppEnum.InputOption5X3Y_ForNewTXM34_2_ForPositionABQuadratureMode.QuadratureBPulse;
                            }
                        }
                    }
                    // Runs after every Position sub-case, so input 3 ends on the ordinary set
                    // whichever signal type was chosen.
                    if (gGkp61slNx.EnumInputOption3 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_3))
                    {
                        gGkp61slNx.EnumInputOption3 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_3);
                    }
                }
                else
                {
                    // Reached for SCL mode, for any mode not tested above, and for Torque mode
                    // without both analog inputs and analog torque control; inputs 1 and 2 get the
                    // generic sets.
                    gGkp61slNx.InputOption1Name = localizedStrings[48];
                    gGkp61slNx.InputOption2Name = localizedStrings[54];

                    if (gGkp61slNx.EnumInputOption1 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_1))
                    {
                        gGkp61slNx.EnumInputOption1 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_1);
                    }
                    if (gGkp61slNx.EnumInputOption2 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2))
                    {
                        gGkp61slNx.EnumInputOption2 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_2);
                    }

                    // Input 3 gets the SCL-specific set only in SCL mode with AutoExecuteQProgram
                    // false. SCL mode with it true, and every other mode reaching this branch,
                    // fall back to label 50 and the ordinary set.
                    if (workMode == AppEnum.WorkModeForAll.SCL && qVUWfjF3s4.AutoExecuteQProgram == false)
                    {
                        gGkp61slNx.InputOption3Name = localizedStrings[61];
                        if (gGkp61slNx.EnumInputOption3 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_3_ForSCLMode))
                        {
                            gGkp61slNx.EnumInputOption3 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_3_ForSCLMode);
                        }
                    }
                    else
                    {
                        gGkp61slNx.InputOption3Name = localizedStrings[50];
                        if (gGkp61slNx.EnumInputOption3 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_3))
                        {
                            gGkp61slNx.EnumInputOption3 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_3);
                        }
                    }
                }

                // Inputs 7 and 8 are bound after the mode branches, so they are set whatever the
                // work mode, as long as a drive model is selected.
                gGkp61slNx.InputOption7Name = localizedStrings[62];
                gGkp61slNx.InputOption8Name = localizedStrings[63];
                if (gGkp61slNx.EnumInputOption7 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_7))
                {
                    gGkp61slNx.EnumInputOption7 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_7);
                }
                if (gGkp61slNx.EnumInputOption8 != typeof(AppEnum.InputOption5X3Y_ForNewTXM34_8))
                {
                    gGkp61slNx.EnumInputOption8 = typeof(AppEnum.InputOption5X3Y_ForNewTXM34_8);
                }
            }
        }

        /// <summary>
        /// Binds a single fixed output set (labels 64–66) on gGkp61slNx; the only condition is that
        /// a drive model is selected, and the drive series is not checked here.
        /// </summary>
        public void BindOutputOption5X3Y_ForNewTXM34X()
        {
            if (AppSettings.CurrentSelectedDriveModelInfo != null)
            {
                gGkp61slNx.OutputOption1Name = localizedStrings[64];
                gGkp61slNx.OutputOption2Name = localizedStrings[65];
                gGkp61slNx.OutputOption3Name = localizedStrings[66];
                if (gGkp61slNx.EnumOutputOption1 != typeof(AppEnum.OutputOption5X3Y_NewTXM34_1))
                {
                    gGkp61slNx.EnumOutputOption1 = typeof(AppEnum.OutputOption5X3Y_NewTXM34_1);
                }
                if (gGkp61slNx.EnumOutputOption2 != typeof(AppEnum.OutputOption5X3Y_NewTXM34_2))
                {
                    gGkp61slNx.EnumOutputOption2 = typeof(AppEnum.OutputOption5X3Y_NewTXM34_2);
                }
                if (gGkp61slNx.EnumOutputOption3 != typeof(AppEnum.OutputOption5X3Y_NewTXM34_3))
                {
                    gGkp61slNx.EnumOutputOption3 = typeof(AppEnum.OutputOption5X3Y_NewTXM34_3);
                    // NotUsed is applied only when output 3's Type has just changed, which leaves
                    // a later user selection in place on repeated calls.
                    gGkp61slNx.OutputOption3 = AppEnum.OutputOption5X3Y_NewTXM34_3.NotUsed;
                }
            }
        }

        /// <summary>
        /// Binds a fixed output set (labels 67–69) on bf1ho2bMgy with no drive-model check, so it
        /// runs even when no model is selected; as elsewhere, each Type is assigned only when it
        /// differs from the current one.
        /// </summary>
        public void BindOutputOption6X3Y()
        {
            bf1ho2bMgy.OutputOption1Name = localizedStrings[67];
            bf1ho2bMgy.OutputOption2Name = localizedStrings[68];
            bf1ho2bMgy.OutputOption3Name = localizedStrings[69];

            if (bf1ho2bMgy.EnumOutputOption1 != typeof(AppEnum.OutputOption6X3Y_1))
            {
                bf1ho2bMgy.EnumOutputOption1 = typeof(AppEnum.OutputOption6X3Y_1);
            }
            if (bf1ho2bMgy.EnumOutputOption2 != typeof(AppEnum.OutputOption6X3Y_2))
            {
                bf1ho2bMgy.EnumOutputOption2 = typeof(AppEnum.OutputOption6X3Y_2);
            }
            if (bf1ho2bMgy.EnumOutputOption3 != typeof(AppEnum.OutputOption6X3Y_3))
            {
                bf1ho2bMgy.EnumOutputOption3 = typeof(AppEnum.OutputOption6X3Y_3);
            }
        }
    }
}
