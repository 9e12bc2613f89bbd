using System.Windows.Forms;

using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.BLL;


namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm
    {
        #region Drive Controller input settings: The following designs are final:

        /// <summary>
        /// [SS] max input count = 8 except for SSDC model,它的max input count = 4
        /// </summary>
        public void BindInputOption8X4Y_SS_345678()
        {
            // The branch order matters. A connected drive with firmware older than the 103A/102X
            // threshold is also "not later than 105A", so this test must come first or it would
            // fall into the next branch. When no drive is connected, both tests fail and the
            // newest lists in the final branch are used.
            WorkModeForAll workMode = WorkMode;
            TorqueControlType torqueControlType = (TorqueControlType)this.lrtWspfZAC.TorqueControlType;

            if (AppState.DriveIsConnected && !AppSettings.IsLaterThan103AForSSMOr102XForSS)
            {
                this.eY796WgfJk.InputOption3Name = "ALM_RTN";//"Alarm Reset";
                this.eY796WgfJk.InputOption4Name = "CW_EOT";

                // Each list type is assigned only when it differs from the current one, so calling
                // this again with unchanged conditions leaves the bound list and its current
                // selection as they are.
                if (this.eY796WgfJk.EnumInputOption3 != typeof(InputOption8X4Y_SS_3))
                {
                    this.eY796WgfJk.EnumInputOption3 = typeof(InputOption8X4Y_SS_3);
                }
                if (this.eY796WgfJk.EnumInputOption4 != typeof(InputOption8X4Y_SS_4))
                {
                    this.eY796WgfJk.EnumInputOption4 = typeof(InputOption8X4Y_SS_4);
                }
            }
            else if (AppState.DriveIsConnected && !AppSettings.IsLaterThan105A)
            {
                this.eY796WgfJk.InputOption3Name = "RESET_ALM";//"Reset alarm";
                this.eY796WgfJk.InputOption4Name = "CW_EOT";

                if (this.eY796WgfJk.EnumInputOption3 != typeof(InputOption8X4Y_SS_3_103AForSSMOr102XForSS))
                {
                    this.eY796WgfJk.EnumInputOption3 = typeof(InputOption8X4Y_SS_3_103AForSSMOr102XForSS);
                }
                if (this.eY796WgfJk.EnumInputOption4 != typeof(InputOption8X4Y_SS_4_103AForSSMOr102XForSS))
                {
                    this.eY796WgfJk.EnumInputOption4 = typeof(InputOption8X4Y_SS_4_103AForSSMOr102XForSS);
                }
            }
            else
            {
                // This covers a disconnected drive as well as firmware later than 105A, so offline
                // editing always shows the newest names and options.
                this.eY796WgfJk.InputOption3Name = "ALM_RST";//"Alarm Reset";
                this.eY796WgfJk.InputOption4Name = "HM_PROB";

                if (this.eY796WgfJk.EnumInputOption3 != typeof(InputOption8X4Y_SS_3_105A))
                {
                    this.eY796WgfJk.EnumInputOption3 = typeof(InputOption8X4Y_SS_3_105A);
                }
                if (this.eY796WgfJk.EnumInputOption4 != typeof(InputOption8X4Y_SS_4_105A))
                {
                    this.eY796WgfJk.EnumInputOption4 = typeof(InputOption8X4Y_SS_4_105A);
                }
            }


            // The SCL list applies only while the Q program is not set to run automatically. SCL
            // with auto-execute falls through to the final else and gets the generic CTRL_MD_SEL
            // list.
            if (workMode == WorkModeForAll.SCL && !this.qVUWfjF3s4.AutoExecuteQProgram)
            {
                // Notes: 
                // q1, because there is an input named "ALM_RST" in SCL Mode, 
                // so we'd better to change this name of IN3 to "ALM_RTN" when work in SCL mode, 
                // but this name is duplicate with the one of IN3 in Basic Switching Mode, 
                // and currently, data binding could not resolve this problem well. 
                // So we choose "ALM_RST" as the name of IN3 in Basic switching mode.
                // While in SCL mode, we could resolve this problem well through changing InputOption3 in MainForm.
                // q2, the switch statement to resovle this problem is in AppProcessor.SaveToSettings_Base();
                // Attention: 
                // there is a problem: There may be one input to be assigned by two input options.
                this.eY796WgfJk.InputOption5Name = "ENAT_CTRL";//"Enable control function";
                if (this.eY796WgfJk.EnumInputOption5 != typeof(InputOption8X4Y_SS_5ForSCLMode))
                {
                    this.eY796WgfJk.EnumInputOption5 = typeof(InputOption8X4Y_SS_5ForSCLMode);
                }
            }
            else if (workMode == WorkModeForAll.EtherCat)
            {
                this.eY796WgfJk.InputOption5Name = "EC_MD_SEL"; //"EtherCAT mode switching";
                if (this.eY796WgfJk.EnumInputOption5 != typeof(InputOption8X4Y_SS_5_ForEtherCAT))
                {
                    this.eY796WgfJk.EnumInputOption5 = typeof(InputOption8X4Y_SS_5_ForEtherCAT);
                }
            }
            else if (workMode == WorkModeForAll.Velocity)
            {
                this.eY796WgfJk.InputOption5Name = "CTRL_MD_SEL"; // "Control Mode Switching";
                if (this.eY796WgfJk.EnumInputOption5 != typeof(InputOption8X4Y_SS_5ForVelocityMode))
                {
                    this.eY796WgfJk.EnumInputOption5 = typeof(InputOption8X4Y_SS_5ForVelocityMode);
                }
            }
            else
            {
                // This is the default for every mode not matched above, including SCL with
                // auto-execute on.
                this.eY796WgfJk.InputOption5Name = "CTRL_MD_SEL";

                if (this.eY796WgfJk.EnumInputOption5 != typeof(InputOption8X4Y_SS_5))
                {
                    this.eY796WgfJk.EnumInputOption5 = typeof(InputOption8X4Y_SS_5);
                }
            }


            // Input 6 keeps the same name and list in every mode and firmware state.
            this.eY796WgfJk.InputOption6Name = "ALARM_CODE";//"Read drive alarm code";
            if (this.eY796WgfJk.EnumInputOption6 != typeof(InputOption8X4Y_SS_6))
            {
                this.eY796WgfJk.EnumInputOption6 = typeof(InputOption8X4Y_SS_6);
            }


            // Inputs 7 and 8 are switched as a pair. EtherCAT gets the probe and home-reference
            // lists, and every other mode gets the general lists.
            if (workMode == WorkModeForAll.EtherCat)
            {
                this.eY796WgfJk.InputOption7Name = "EC_TOUCH_PROB"; // "EtherCAT touch probe position latch request";
                this.eY796WgfJk.InputOption8Name = "EC_HOME_REF"; // "EtherCAT home reference";
                // The selected value is reset only when the list type actually changes. A value
                // from the previous enum type would not be a member of the new list, and skipping
                // the reset when the type is unchanged keeps the user's choice across repeated
                // calls.
                if (this.eY796WgfJk.EnumInputOption7 != typeof(InputOption8X4Y_SS_7ForEtherCAT))
                {
                    this.eY796WgfJk.EnumInputOption7 = typeof(InputOption8X4Y_SS_7ForEtherCAT);
                    // TouchProb is the starting selection whenever input 7 switches into the
                    // EtherCAT list.
                    this.eY796WgfJk.InputOption7 = InputOption8X4Y_SS_7ForEtherCAT.TouchProb;
                }
                if (this.eY796WgfJk.EnumInputOption8 != typeof(InputOption8X4Y_SS_8ForEtherCAT))
                {
                    this.eY796WgfJk.EnumInputOption8 = typeof(InputOption8X4Y_SS_8ForEtherCAT);
                    this.eY796WgfJk.InputOption8 = InputOption8X4Y_SS_8ForEtherCAT.TouchProb;
                }
            } // TorquePostion, Pt mode, Velociry mode, CircuitReturn mode, Off mode
            else
            {
                this.eY796WgfJk.InputOption7Name = "ASG_CLR";
                this.eY796WgfJk.InputOption8Name = "HM_REF";

                // Switching back out of EtherCAT resets inputs 7 and 8 to NotUsed, so an EtherCAT
                // function is not carried into the general list.
                if (this.eY796WgfJk.EnumInputOption7 != typeof(InputOption8X4Y_SS_7))
                {
                    this.eY796WgfJk.EnumInputOption7 = typeof(InputOption8X4Y_SS_7);
                    this.eY796WgfJk.InputOption7 = InputOption8X4Y_SS_7.NotUsed;
                }
                if (this.eY796WgfJk.EnumInputOption8 != typeof(InputOption8X4Y_SS_8))
                {
                    this.eY796WgfJk.EnumInputOption8 = typeof(InputOption8X4Y_SS_8);
                    this.eY796WgfJk.InputOption8 = InputOption8X4Y_SS_8.NotUsed;
                }
            }
        }

        /// <summary>
        /// [SSDC] max input count = 8 
        /// </summary>
        public void BindInputOption8X4Y_SSDC_345678()
        {
            WorkModeForAll workMode = WorkMode;
            TorqueControlType torqueControlType = (TorqueControlType)this.lrtWspfZAC.TorqueControlType;
            

            // Only EtherCAT models look at firmware and connection state. Non-EtherCAT models
            // always get the base lists, connected or not.
            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                // A connected EtherCAT drive whose firmware fails the Is_SSDC_EC_Than_110J test
                // keeps the base ALM_RTN lists.
                if (AppState.DriveIsConnected && !AppSettings.Is_SSDC_EC_Than_110J)
                {
                    this.vnT9nHMEOt.InputOption3Name = "ALM_RTN"; // "Alarm Reset";
                    this.vnT9nHMEOt.InputOption4Name = "CW_EOT";

                    if (this.vnT9nHMEOt.EnumInputOption3 != typeof(InputOption8X4Y_SSDC_3))
                    {
                        this.vnT9nHMEOt.EnumInputOption3 = typeof(InputOption8X4Y_SSDC_3);
                    }
                    if (this.vnT9nHMEOt.EnumInputOption4 != typeof(InputOption8X4Y_SSDC_4))
                    {
                        this.vnT9nHMEOt.EnumInputOption4 = typeof(InputOption8X4Y_SSDC_4);
                    }
                }
                else
                {
                    // A disconnected EtherCAT model also lands here, so offline editing shows the
                    // WithDL40 lists.
                    this.vnT9nHMEOt.InputOption3Name = "RESET_ALM";//"Reset alarm";
                    this.vnT9nHMEOt.InputOption4Name = "CW_EOT";

                    if (this.vnT9nHMEOt.EnumInputOption3 != typeof(InputOption8X4Y_SSDC_3_WithDL40))
                    {
                        this.vnT9nHMEOt.EnumInputOption3 = typeof(InputOption8X4Y_SSDC_3_WithDL40);
                    }
                    if (this.vnT9nHMEOt.EnumInputOption4 != typeof(InputOption8X4Y_SSDC_4_WithDL40))
                    {
                        this.vnT9nHMEOt.EnumInputOption4 = typeof(InputOption8X4Y_SSDC_4_WithDL40);
                    }
                }
            }
            else
            {
                this.vnT9nHMEOt.InputOption3Name = "ALM_RTN"; // "Alarm Reset";
                this.vnT9nHMEOt.InputOption4Name = "CW_EOT";

                if (this.vnT9nHMEOt.EnumInputOption3 != typeof(InputOption8X4Y_SSDC_3))
                {
                    this.vnT9nHMEOt.EnumInputOption3 = typeof(InputOption8X4Y_SSDC_3);
                }
                if (this.vnT9nHMEOt.EnumInputOption4 != typeof(InputOption8X4Y_SSDC_4))
                {
                    this.vnT9nHMEOt.EnumInputOption4 = typeof(InputOption8X4Y_SSDC_4);
                }
            }


            // As on SS, the SCL list is used only when the Q program is not auto-executed;
            // otherwise the final else applies.
            if (workMode == WorkModeForAll.SCL && !this.qVUWfjF3s4.AutoExecuteQProgram)
            {
                // Notes: 
                // q1, because there is an input named "ALM_RST" in SCL Mode, 
                // so we'd better to change this name of IN3 to "ALM_RTN" when work in SCL mode, 
                // but this name is duplicate with the one of IN3 in Basic Switching Mode, 
                // and currently, data binding could not resolve this problem well. 
                // So we choose "ALM_RST" as the name of IN3 in Basic switching mode.
                // While in SCL mode, we could resolve this problem well through changing InputOption3 in MainForm.
                // q2, the switch statement to resovle this problem is in AppProcessor.SaveToSettings_Base();
                // Attention: 
                // there is a problem: There may be one input to be assigned by two input options.
                this.vnT9nHMEOt.InputOption5Name = "ENAT_CTRL";
                if (this.vnT9nHMEOt.EnumInputOption5 != typeof(InputOption8X4Y_SSDC_5_ForSCLMode))
                {
                    this.vnT9nHMEOt.EnumInputOption5 = typeof(InputOption8X4Y_SSDC_5_ForSCLMode);
                }
            }
            else if (workMode == WorkModeForAll.EtherCat)
            {
                this.vnT9nHMEOt.InputOption5Name = "EC_MD_SEL";
                if (this.vnT9nHMEOt.EnumInputOption5 != typeof(InputOption8X4Y_SSDC_5_ForEtherCAT))
                {
                    this.vnT9nHMEOt.EnumInputOption5 = typeof(InputOption8X4Y_SSDC_5_ForEtherCAT);
                }
            }
            else if (workMode == WorkModeForAll.Velocity)
            {
                this.vnT9nHMEOt.InputOption5Name = "CTRL_MD_SEL";
                if (this.vnT9nHMEOt.EnumInputOption5 != typeof(InputOption8X4Y_SSDC_5_ForVelocityMode))
                {
                    this.vnT9nHMEOt.EnumInputOption5 = typeof(InputOption8X4Y_SSDC_5_ForVelocityMode);
                }
            }
            else
            {
                this.vnT9nHMEOt.InputOption5Name = "CTRL_MD_SEL";

                if (this.vnT9nHMEOt.EnumInputOption5 != typeof(InputOption8X4Y_SSDC_5))
                {
                    this.vnT9nHMEOt.EnumInputOption5 = typeof(InputOption8X4Y_SSDC_5);
                }
            }


            this.vnT9nHMEOt.InputOption6Name = "ALARM_CODE";
            if (this.vnT9nHMEOt.EnumInputOption6 != typeof(InputOption8X4Y_SSDC_6))
            {
                this.vnT9nHMEOt.EnumInputOption6 = typeof(InputOption8X4Y_SSDC_6);
            }


            // Inputs 7 and 8 pair up the same way as on SS: EtherCAT lists in EtherCAT mode,
            // general lists otherwise. A list change resets the selection to TouchProb or NotUsed.
            if (workMode == WorkModeForAll.EtherCat)
            {
                this.vnT9nHMEOt.InputOption7Name = "EC_TOUCH_PROB"; // "EtherCAT touch probe position latch request";
                this.vnT9nHMEOt.InputOption8Name = "EC_HOME_REF"; // "EtherCAT home reference";
                if (this.vnT9nHMEOt.EnumInputOption7 != typeof(InputOption8X4Y_SSDC_7_ForEtherCAT))
                {
                    this.vnT9nHMEOt.EnumInputOption7 = typeof(InputOption8X4Y_SSDC_7_ForEtherCAT);
                    // The selection is set right after its list type changes, so the bound value
                    // always belongs to the current enum type.
                    this.vnT9nHMEOt.InputOption7 = InputOption8X4Y_SSDC_7_ForEtherCAT.TouchProb;

                }
                if (this.vnT9nHMEOt.EnumInputOption8 != typeof(InputOption8X4Y_SSDC_8_ForEtherCAT))
                {
                    this.vnT9nHMEOt.EnumInputOption8 = typeof(InputOption8X4Y_SSDC_8_ForEtherCAT);
                    this.vnT9nHMEOt.InputOption8 = InputOption8X4Y_SSDC_8_ForEtherCAT.TouchProb;
                }
            } // TorquePostion, Pt mode, Velociry mode, CircuitReturn mode, Off mode
            else
            {
                this.vnT9nHMEOt.InputOption7Name = "ASG_CLR";
                this.vnT9nHMEOt.InputOption8Name = "HM_REF";

                if (this.vnT9nHMEOt.EnumInputOption7 != typeof(InputOption8X4Y_SSDC_7))
                {
                    this.vnT9nHMEOt.EnumInputOption7 = typeof(InputOption8X4Y_SSDC_7);
                    this.vnT9nHMEOt.InputOption7 = InputOption8X4Y_SSDC_7.NotUsed;
                }
                if (this.vnT9nHMEOt.EnumInputOption8 != typeof(InputOption8X4Y_SSDC_8))
                {
                    this.vnT9nHMEOt.EnumInputOption8 = typeof(InputOption8X4Y_SSDC_8);
                    this.vnT9nHMEOt.InputOption8 = InputOption8X4Y_SSDC_8.NotUsed;
                }
            }
        }

        /// <summary>
        /// [SSDC] max input count = 4 
        /// </summary>
        public void BindInputOption4X3Y_SSDC_34()
        {
            // This layout has no EtherCAT branch. In EtherCAT mode input 3 gets the generic
            // CTRL_MD_SEL list from the final else.
            WorkModeForAll workMode = WorkMode;
            TorqueControlType torqueControlType = (TorqueControlType)this.lrtWspfZAC.TorqueControlType;


            // On this layout input 4 carries ALARM_CODE, the role input 6 has on the 8-input
            // layouts.
            this.S6LpheLc8s.InputOption4Name = "ALARM_CODE";
            if (this.S6LpheLc8s.EnumInputOption4 != typeof(InputOption4X3Y_SSDC_4))
            {
                this.S6LpheLc8s.EnumInputOption4 = typeof(InputOption4X3Y_SSDC_4);
            }


            // Input 3 takes the mode-dependent function that input 5 has on the 8-input layouts.
            if (workMode == WorkModeForAll.SCL && !this.qVUWfjF3s4.AutoExecuteQProgram)
            {
                // Notes: 
                // q1, because there is an input named "ALM_RST" in SCL Mode, 
                // so we'd better to change this name of IN3 to "ALM_RTN" when work in SCL mode, 
                // but this name is duplicate with the one of IN3 in Basic Switching Mode, 
                // and currently, data binding could not resolve this problem well. 
                // So we choose "ALM_RST" as the name of IN3 in Basic switching mode.
                // While in SCL mode, we could resolve this problem well through changing InputOption3 in MainForm.
                // q2, the switch statement to resovle this problem is in AppProcessor.SaveToSettings_Base();
                // Attention: 
                // there is a problem: There may be one input to be assigned by two input options.
                this.S6LpheLc8s.InputOption3Name = "ENAT_CTRL";
                if (this.S6LpheLc8s.EnumInputOption3 != typeof(InputOption4X3Y_SSDC_3_ForSCLMode))
                {
                    this.S6LpheLc8s.EnumInputOption3 = typeof(InputOption4X3Y_SSDC_3_ForSCLMode);
                }
            }
            else if (workMode == WorkModeForAll.Velocity)
            {
                this.S6LpheLc8s.InputOption3Name = "CTRL_MD_SEL";
                if (this.S6LpheLc8s.EnumInputOption3 != typeof(InputOption4X3Y_SSDC_3_ForVelocityMode))
                {
                    this.S6LpheLc8s.EnumInputOption3 = typeof(InputOption4X3Y_SSDC_3_ForVelocityMode);
                }
            }
            else
            {
                this.S6LpheLc8s.InputOption3Name = "CTRL_MD_SEL";

                if (this.S6LpheLc8s.EnumInputOption3 != typeof(InputOption4X3Y_SSDC_3))
                {
                    this.S6LpheLc8s.EnumInputOption3 = typeof(InputOption4X3Y_SSDC_3);
                }
            }
        }

        /// <summary>
        /// [SSDCH-J-IO] max input count = 5
        /// </summary>
        public void BindInputOption5X2Y_SSDCH_J_IO_34578()
        {
            WorkModeForAll workMode = WorkMode;

            // Nothing is set for non-EtherCAT models, so whatever names and lists input 3, 4, 5, 7
            // and 8 already hold stay in place. Input 6 is never touched here.
            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                this.PuiplWf7qj.InputOption3Name = "RESET_ALM";
                this.PuiplWf7qj.InputOption4Name = "CW_EOT";

                this.PuiplWf7qj.InputOption5Name = "EC_MD_SEL";

                this.PuiplWf7qj.InputOption7Name = "EC_TOUCH_PROB";
                // All names are set on every call. Only the list types are guarded against
                // redundant assignment.
                this.PuiplWf7qj.InputOption8Name = "EC_HOME_REF"; // EC_HOME_REF can be used for extenal home reference. - 20160617


                // This reuses the 8-input SSDC WithDL40 and EtherCAT enum types, so option values
                // match the SSDC EtherCAT layout.
                if (this.PuiplWf7qj.EnumInputOption3 != typeof(InputOption8X4Y_SSDC_3_WithDL40))
                {
                    this.PuiplWf7qj.EnumInputOption3 = typeof(InputOption8X4Y_SSDC_3_WithDL40);
                }
                if (this.PuiplWf7qj.EnumInputOption4 != typeof(InputOption8X4Y_SSDC_4_WithDL40))
                {
                    this.PuiplWf7qj.EnumInputOption4 = typeof(InputOption8X4Y_SSDC_4_WithDL40);
                }
                if (this.PuiplWf7qj.EnumInputOption5 != typeof(InputOption8X4Y_SSDC_5_ForEtherCAT))
                {
                    this.PuiplWf7qj.EnumInputOption5 = typeof(InputOption8X4Y_SSDC_5_ForEtherCAT);
                }
                
                    
                if (this.PuiplWf7qj.EnumInputOption7 != typeof(InputOption8X4Y_SSDC_7_ForEtherCAT))
                {
                    this.PuiplWf7qj.EnumInputOption7 = typeof(InputOption8X4Y_SSDC_7_ForEtherCAT);
                    this.PuiplWf7qj.InputOption7 = InputOption8X4Y_SSDC_7_ForEtherCAT.TouchProb;
                }
                // Input 8 uses the EmgStop variant of the EtherCAT list. Its starting selection is
                // still TouchProb when the list changes.
                if (this.PuiplWf7qj.EnumInputOption8 != typeof(InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop))
                {
                    this.PuiplWf7qj.EnumInputOption8 = typeof(InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop);
                    this.PuiplWf7qj.InputOption8 = InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.TouchProb;
                }
            }

            
        }

        /// <summary>
        /// max input count = 5
        /// </summary>
        public void BindInputOption5X3Y_SSDC4Axis_IO_34578()
        {
            WorkModeForAll workMode = WorkMode;

            // As with the J-IO layout, non-EtherCAT models leave every input unchanged.
            if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
            {
                this.BvlPnLMNaF.InputOption3Name = "RESET_ALM";
                this.BvlPnLMNaF.InputOption4Name = "CW_EOT";

                this.BvlPnLMNaF.InputOption5Name = "EC_MD_SEL";

                this.BvlPnLMNaF.InputOption7Name = "EC_TOUCH_PROB";
                this.BvlPnLMNaF.InputOption8Name = "EC_HOME_REF"; // EC_HOME_REF can be used for extenal home reference. - 20160617

                if (this.BvlPnLMNaF.EnumInputOption3 != typeof(InputOption8X4Y_SSDC_3_WithDL40))
                {
                    this.BvlPnLMNaF.EnumInputOption3 = typeof(InputOption8X4Y_SSDC_3_WithDL40);
                }
                if (this.BvlPnLMNaF.EnumInputOption4 != typeof(InputOption8X4Y_SSDC_4_WithDL40))
                {
                    this.BvlPnLMNaF.EnumInputOption4 = typeof(InputOption8X4Y_SSDC_4_WithDL40);
                }
                // Input 7 is bound before the input-count check, so it keeps its EtherCAT list
                // even on models with 3 inputs.
                if (this.BvlPnLMNaF.EnumInputOption7 != typeof(InputOption8X4Y_SSDC_7_ForEtherCAT))
                {
                    this.BvlPnLMNaF.EnumInputOption7 = typeof(InputOption8X4Y_SSDC_7_ForEtherCAT);
                    this.BvlPnLMNaF.InputOption7 = InputOption8X4Y_SSDC_7_ForEtherCAT.TouchProb;
                }

                // With 3 digital inputs, inputs 5 and 8 lose their option lists while names set
                // above stay. Any other count, including an unexpected one, gets the full 5-input
                // set.
                if (AppSettings.CurrentSelectedDriveModelInfo != null && AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 3)
                {
                    // Only the list types are cleared. InputOption5 and InputOption8 are not reset
                    // here.
                    this.BvlPnLMNaF.EnumInputOption8 = null;
                    this.BvlPnLMNaF.EnumInputOption5 = null;
                }
                else
                {
                    // After a 3-input model the list types are null, so these comparisons always
                    // differ and the lists are rebound. Input 8 is then reset to TouchProb.
                    if (this.BvlPnLMNaF.EnumInputOption5 != typeof(InputOption8X4Y_SSDC_5_ForEtherCAT))
                    {
                        this.BvlPnLMNaF.EnumInputOption5 = typeof(InputOption8X4Y_SSDC_5_ForEtherCAT);
                    }
                    if (this.BvlPnLMNaF.EnumInputOption8 != typeof(InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop))
                    {
                        this.BvlPnLMNaF.EnumInputOption8 = typeof(InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop);
                        this.BvlPnLMNaF.InputOption8 = InputOption8X4Y_SSDC_8_ForEtherCAT_WithEmgStop.TouchProb;
                    }
                }
            }
        }

        #endregion
    }
}
