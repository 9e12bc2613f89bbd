/*
 * Rebinds the choice lists and labels shown for the digital outputs and inputs of several I/O
 * objects held on MainForm, so they match the drive family, the connection and firmware flags, and
 * the work mode. Each method works on one object. It loads each label text from the
 * SQConfigAppDataText resources through CommonUtility, then assigns an AppEnum type to the
 * matching Enum…Option property, writing that type only when it differs from the one already
 * there. The 8X4Y, 6X2Y_SS and 8X4Y_SS layouts branch on AppState.DriveIsConnected and
 * AppSettings.IsLaterThan103AForSSMOr102XForSS. The TSMX layout branches on the driveOutputNumbers
 * field, and the STF inputs branch on WorkMode and on settings read from DGKWE7ik8r and
 * qVUWfjF3s4. A few branches also reset the selected value, but only when they switch the list
 * type, and some set a list to null instead of binding one.
 */
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        #region Outputs option data bing
        /// <summary>
        /// Binds all four outputs of McwWzIJWOU. Outputs 1 and 3 always get their single list.
        /// Outputs 2 and 4 get the standard list only when a drive is connected and the firmware
        /// flag is false, and the _103AForSSMOr102XForSS list otherwise. Example: with no drive
        /// connected the flag does not matter, and outputs 2 and 4 still get the alternate list and
        /// label.
        /// </summary>
        public void BindOutputOption8X4Y()
        {
            // The label is written on every call, while the list type below is written only when
            // it changes.
            this.McwWzIJWOU.OutputOption1Name = CommonUtility.GetUIMessageFromResource("digitalOutput01", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
            // Because of this type check, a second call with the list already bound writes nothing
            // to EnumOutputOption1.
            if (this.McwWzIJWOU.EnumOutputOption1 != typeof(AppEnum.OutputOption8X4Y_1))
            {
                this.McwWzIJWOU.EnumOutputOption1 = typeof(AppEnum.OutputOption8X4Y_1);
            }
            // The standard list needs both conditions to hold. Being disconnected is enough on its
            // own to take the else branch, whatever the flag says.
            if (AppState.DriveIsConnected && !AppSettings.IsLaterThan103AForSSMOr102XForSS)
            {
                this.McwWzIJWOU.OutputOption2Name = CommonUtility.GetUIMessageFromResource("digitalOutput02", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                if (this.McwWzIJWOU.EnumOutputOption2 != typeof(AppEnum.OutputOption8X4Y_2))
                {
                    this.McwWzIJWOU.EnumOutputOption2 = typeof(AppEnum.OutputOption8X4Y_2);
                }
            }
            else
            {
                // In each branch the label key and the list type switch together. Keep them paired
                // when editing either branch, or the label will describe a different list.
                this.McwWzIJWOU.OutputOption2Name = CommonUtility.GetUIMessageFromResource("digitalOutput02_ForSSM103AUpportedOr102XForSS", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                if (this.McwWzIJWOU.EnumOutputOption2 != typeof(AppEnum.OutputOption8X4Y_2_103AForSSMOr102XForSS))
                {
                    this.McwWzIJWOU.EnumOutputOption2 = typeof(AppEnum.OutputOption8X4Y_2_103AForSSMOr102XForSS);
                }
            }
            // Output 3 has no connection or firmware branch in this layout.
            this.McwWzIJWOU.OutputOption3Name = CommonUtility.GetUIMessageFromResource("digitalOutput03", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
            if (this.McwWzIJWOU.EnumOutputOption3 != typeof(AppEnum.OutputOption8X4Y_3))
            {
                this.McwWzIJWOU.EnumOutputOption3 = typeof(AppEnum.OutputOption8X4Y_3);
                // Only output 3 has its selection reset here, and only when its list type is
                // switched, so the new list starts at NotUsed. This method writes no selection for
                // outputs 1, 2 and 4.
                this.McwWzIJWOU.OutputOption3 = AppEnum.OutputOption8X4Y_3.NotUsed;
            }
            // This is the same test as for output 2, applied to output 4, which also has a
            // standard list and an alternate list.
            if (AppState.DriveIsConnected && !AppSettings.IsLaterThan103AForSSMOr102XForSS)
            {
                this.McwWzIJWOU.OutputOption4Name = CommonUtility.GetUIMessageFromResource("digitalOutput04", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                if (this.McwWzIJWOU.EnumOutputOption4 != typeof(AppEnum.OutputOption8X4Y_4))
                {
                    this.McwWzIJWOU.EnumOutputOption4 = typeof(AppEnum.OutputOption8X4Y_4);
                }
            }
            else
            {
                this.McwWzIJWOU.OutputOption4Name = CommonUtility.GetUIMessageFromResource("digitalOutput04_ForSSM103AUpportedOr102XForSS", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                if (this.McwWzIJWOU.EnumOutputOption4 != typeof(AppEnum.OutputOption8X4Y_4_103AForSSMOr102XForSS))
                {
                    this.McwWzIJWOU.EnumOutputOption4 = typeof(AppEnum.OutputOption8X4Y_4_103AForSSMOr102XForSS);
                }
            }
        }

        public void BindOutputOption8X4Y_PT()
        {

        }


        /// <summary>
        /// Binds outputs 1 and 2 of lIO9rNDayY with the same connected-and-flag test that
        /// BindOutputOption8X4Y uses, here applied to both outputs. Each output takes either its
        /// _SS list with the digitalOutputNN label or its _103AForSSMOr102XForSS list with the
        /// matching label. No selection values are written.
        /// </summary>
        public void BindOutputOption6X2Y_SS()
        {
            // As before, a disconnected drive alone sends output 1 to the alternate list.
            if (AppState.DriveIsConnected && !AppSettings.IsLaterThan103AForSSMOr102XForSS)
            {
                this.lIO9rNDayY.OutputOption1Name = CommonUtility.GetUIMessageFromResource("digitalOutput01", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                if (this.lIO9rNDayY.EnumOutputOption1 != typeof(AppEnum.OutputOption6X2Y_SS_1))
                {
                    this.lIO9rNDayY.EnumOutputOption1 = typeof(AppEnum.OutputOption6X2Y_SS_1);
                }
            }
            else
            {
                this.lIO9rNDayY.OutputOption1Name = CommonUtility.GetUIMessageFromResource("digitalOutput01_ForSSM103AUpportedOr102XForSS", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                if (this.lIO9rNDayY.EnumOutputOption1 != typeof(AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS))
                {
                    this.lIO9rNDayY.EnumOutputOption1 = typeof(AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS);
                }
            }
            // The test is evaluated again for output 2 rather than shared with output 1, so each
            // output's branch comes from the flag values read at that point.
            if (AppState.DriveIsConnected && !AppSettings.IsLaterThan103AForSSMOr102XForSS)
            {
                this.lIO9rNDayY.OutputOption2Name = CommonUtility.GetUIMessageFromResource("digitalOutput02", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                if (this.lIO9rNDayY.EnumOutputOption2 != typeof(AppEnum.OutputOption6X2Y_SS_2))
                {
                    this.lIO9rNDayY.EnumOutputOption2 = typeof(AppEnum.OutputOption6X2Y_SS_2);
                }
            }
            else
            {
                this.lIO9rNDayY.OutputOption2Name = CommonUtility.GetUIMessageFromResource("digitalOutput02_ForSSM103AUpportedOr102XForSS", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                if (this.lIO9rNDayY.EnumOutputOption2 != typeof(AppEnum.OutputOption6X2Y_SS_2_103AForSSMOr102XForSS))
                {
                    this.lIO9rNDayY.EnumOutputOption2 = typeof(AppEnum.OutputOption6X2Y_SS_2_103AForSSMOr102XForSS);
                }
            }
        }

        /// <summary>
        /// Binds all four outputs of eY796WgfJk, each with the same two-way choice. The plain _SS
        /// list and the digitalOutputNN label are used when a drive is connected and the flag is
        /// false; otherwise the _103AForSSMOr102XForSS list and its label are used. Unlike
        /// BindOutputOption8X4Y, outputs 1 and 3 also switch here.
        /// </summary>
        public void BindOutputOption8X4Y_SS()
        {
            if (AppState.DriveIsConnected && !AppSettings.IsLaterThan103AForSSMOr102XForSS)
            {
                this.eY796WgfJk.OutputOption1Name = CommonUtility.GetUIMessageFromResource("digitalOutput01", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                if (this.eY796WgfJk.EnumOutputOption1 != typeof(AppEnum.OutputOption8X4Y_SS_1))
                {
                    this.eY796WgfJk.EnumOutputOption1 = typeof(AppEnum.OutputOption8X4Y_SS_1);
                }
            }
            else
            {
                this.eY796WgfJk.OutputOption1Name = CommonUtility.GetUIMessageFromResource("digitalOutput01_ForSSM103AUpportedOr102XForSS", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                if (this.eY796WgfJk.EnumOutputOption1 != typeof(AppEnum.OutputOption8X4Y_SS_1_103AForSSMOr102XForSS))
                {
                    this.eY796WgfJk.EnumOutputOption1 = typeof(AppEnum.OutputOption8X4Y_SS_1_103AForSSMOr102XForSS);
                }
            }
            // The same four-line pattern repeats for outputs 2, 3 and 4; only the output index and
            // enum names change.
            if (AppState.DriveIsConnected && !AppSettings.IsLaterThan103AForSSMOr102XForSS)
            {
                this.eY796WgfJk.OutputOption2Name = CommonUtility.GetUIMessageFromResource("digitalOutput02", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                if (this.eY796WgfJk.EnumOutputOption2 != typeof(AppEnum.OutputOption8X4Y_SS_2))
                {
                    this.eY796WgfJk.EnumOutputOption2 = typeof(AppEnum.OutputOption8X4Y_SS_2);
                }
            }
            else
            {
                this.eY796WgfJk.OutputOption2Name = CommonUtility.GetUIMessageFromResource("digitalOutput02_ForSSM103AUpportedOr102XForSS", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                if (this.eY796WgfJk.EnumOutputOption2 != typeof(AppEnum.OutputOption8X4Y_SS_2_103AForSSMOr102XForSS))
                {
                    this.eY796WgfJk.EnumOutputOption2 = typeof(AppEnum.OutputOption8X4Y_SS_2_103AForSSMOr102XForSS);
                }
            }
            if (AppState.DriveIsConnected && !AppSettings.IsLaterThan103AForSSMOr102XForSS)
            {
                this.eY796WgfJk.OutputOption3Name = CommonUtility.GetUIMessageFromResource("digitalOutput03", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                if (this.eY796WgfJk.EnumOutputOption3 != typeof(AppEnum.OutputOption8X4Y_SS_3))
                {
                    this.eY796WgfJk.EnumOutputOption3 = typeof(AppEnum.OutputOption8X4Y_SS_3);
                }
            }
            else
            {
                this.eY796WgfJk.OutputOption3Name = CommonUtility.GetUIMessageFromResource("digitalOutput03_ForSSM103AUpportedOr102XForSS", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                if (this.eY796WgfJk.EnumOutputOption3 != typeof(AppEnum.OutputOption8X4Y_SS_3_103AForSSMOr102XForSS))
                {
                    this.eY796WgfJk.EnumOutputOption3 = typeof(AppEnum.OutputOption8X4Y_SS_3_103AForSSMOr102XForSS);
                }
            }
            // Output 4 follows the same rule. Example: connected with the flag true gives
            // OutputOption8X4Y_SS_4_103AForSSMOr102XForSS.
            if (AppState.DriveIsConnected && !AppSettings.IsLaterThan103AForSSMOr102XForSS)
            {
                this.eY796WgfJk.OutputOption4Name = CommonUtility.GetUIMessageFromResource("digitalOutput04", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                if (this.eY796WgfJk.EnumOutputOption4 != typeof(AppEnum.OutputOption8X4Y_SS_4))
                {
                    this.eY796WgfJk.EnumOutputOption4 = typeof(AppEnum.OutputOption8X4Y_SS_4);
                }
            }
            else
            {
                this.eY796WgfJk.OutputOption4Name = CommonUtility.GetUIMessageFromResource("digitalOutput04_ForSSM103AUpportedOr102XForSS", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                if (this.eY796WgfJk.EnumOutputOption4 != typeof(AppEnum.OutputOption8X4Y_SS_4_103AForSSMOr102XForSS))
                {
                    this.eY796WgfJk.EnumOutputOption4 = typeof(AppEnum.OutputOption8X4Y_SS_4_103AForSSMOr102XForSS);
                }
            }
        }

        /// <summary>
        /// Binds four fixed SSDC lists on vnT9nHMEOt, with no dependence on connection or firmware.
        /// All four labels are set first, on every call, and only output 1 uses the _ForSSDC label
        /// key.
        /// </summary>
        public void BindOutputOption8X4Y_SSDC()
        {
            this.vnT9nHMEOt.OutputOption1Name = CommonUtility.GetUIMessageFromResource("digitalOutput01_ForSSDC", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
            this.vnT9nHMEOt.OutputOption2Name = CommonUtility.GetUIMessageFromResource("digitalOutput02", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
            this.vnT9nHMEOt.OutputOption3Name = CommonUtility.GetUIMessageFromResource("digitalOutput03", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
            this.vnT9nHMEOt.OutputOption4Name = CommonUtility.GetUIMessageFromResource("digitalOutput04", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
            // Each list is assigned only when a different type is bound, so repeated calls leave
            // already bound outputs untouched. No selection values are written.
            if (this.vnT9nHMEOt.EnumOutputOption1 != typeof(AppEnum.OutputOption8X4Y_SSDC_1))
            {
                this.vnT9nHMEOt.EnumOutputOption1 = typeof(AppEnum.OutputOption8X4Y_SSDC_1);
            }
            if (this.vnT9nHMEOt.EnumOutputOption2 != typeof(AppEnum.OutputOption8X4Y_SSDC_2))
            {
                this.vnT9nHMEOt.EnumOutputOption2 = typeof(AppEnum.OutputOption8X4Y_SSDC_2);
            }
            if (this.vnT9nHMEOt.EnumOutputOption3 != typeof(AppEnum.OutputOption8X4Y_SSDC_3))
            {
                this.vnT9nHMEOt.EnumOutputOption3 = typeof(AppEnum.OutputOption8X4Y_SSDC_3);
            }
            if (this.vnT9nHMEOt.EnumOutputOption4 != typeof(AppEnum.OutputOption8X4Y_SSDC_4))
            {
                this.vnT9nHMEOt.EnumOutputOption4 = typeof(AppEnum.OutputOption8X4Y_SSDC_4);
            }
        }


        /// <summary>
        /// Three-output variant on S6LpheLc8s. All three labels use the plain keys, and each output
        /// gets its own 4X3Y_SSDC list type.
        /// </summary>
        public void BindOutputOption4X3Y_SSDC()
        {
            this.S6LpheLc8s.OutputOption1Name = CommonUtility.GetUIMessageFromResource("digitalOutput01", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
            this.S6LpheLc8s.OutputOption2Name = CommonUtility.GetUIMessageFromResource("digitalOutput02", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
            this.S6LpheLc8s.OutputOption3Name = CommonUtility.GetUIMessageFromResource("digitalOutput03", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
            if (this.S6LpheLc8s.EnumOutputOption1 != typeof(AppEnum.OutputOption4X3Y_SSDC_1))
            {
                this.S6LpheLc8s.EnumOutputOption1 = typeof(AppEnum.OutputOption4X3Y_SSDC_1);
            }
            if (this.S6LpheLc8s.EnumOutputOption2 != typeof(AppEnum.OutputOption4X3Y_SSDC_2))
            {
                this.S6LpheLc8s.EnumOutputOption2 = typeof(AppEnum.OutputOption4X3Y_SSDC_2);
            }
            if (this.S6LpheLc8s.EnumOutputOption3 != typeof(AppEnum.OutputOption4X3Y_SSDC_3))
            {
                this.S6LpheLc8s.EnumOutputOption3 = typeof(AppEnum.OutputOption4X3Y_SSDC_3);
            }
        }
        /// <summary>
        /// Binds two outputs of PuiplWf7qj using the first two 8X4Y_SSDC list types rather than
        /// types of its own, so any change to those enums also changes what this layout offers.
        /// </summary>
        public void BindOutputOption5X2Y_SSDCH_J_IO()
        {
            // Output 1 takes the same _ForSSDC label key as the other SSDC layouts.
            this.PuiplWf7qj.OutputOption1Name = CommonUtility.GetUIMessageFromResource("digitalOutput01_ForSSDC", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
            this.PuiplWf7qj.OutputOption2Name = CommonUtility.GetUIMessageFromResource("digitalOutput02", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
            if (this.PuiplWf7qj.EnumOutputOption1 != typeof(AppEnum.OutputOption8X4Y_SSDC_1))
            {
                this.PuiplWf7qj.EnumOutputOption1 = typeof(AppEnum.OutputOption8X4Y_SSDC_1);
            }
            if (this.PuiplWf7qj.EnumOutputOption2 != typeof(AppEnum.OutputOption8X4Y_SSDC_2))
            {
                this.PuiplWf7qj.EnumOutputOption2 = typeof(AppEnum.OutputOption8X4Y_SSDC_2);
            }
        }

        /// <summary>
        /// On BvlPnLMNaF, outputs 1 and 3 reuse 8X4Y_SSDC lists, while output 2 takes the
        /// ForSSDC4Axis list and label. Whether output 3 gets a list depends on the selected drive
        /// model.
        /// </summary>
        public void BindOutputOption5X3Y_SSDC4Axis_IO()
        {
            // All three labels are written before the model check, so output 3 receives a label
            // even when it ends up with no list.
            this.BvlPnLMNaF.OutputOption1Name = CommonUtility.GetUIMessageFromResource("digitalOutput01_ForSSDC", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
            this.BvlPnLMNaF.OutputOption2Name = CommonUtility.GetUIMessageFromResource("digitalOutput02_ForSSDC4Axis", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
            this.BvlPnLMNaF.OutputOption3Name = CommonUtility.GetUIMessageFromResource("digitalOutput03", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
            if (this.BvlPnLMNaF.EnumOutputOption1 != typeof(AppEnum.OutputOption8X4Y_SSDC_1))
            {
                this.BvlPnLMNaF.EnumOutputOption1 = typeof(AppEnum.OutputOption8X4Y_SSDC_1);
            }
            if (this.BvlPnLMNaF.EnumOutputOption2 != typeof(AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis))
            {
                this.BvlPnLMNaF.EnumOutputOption2 = typeof(AppEnum.OutputOption8X4Y_SSDC_2_ForSSDC4Axis);
            }
            // A model reporting DigitalInputCount_NR of 3 gets no list on output 3. With no model
            // selected (null), the check short-circuits and output 3 gets the SSDC_3 list, as it
            // does for any other count such as 4.
            if (AppSettings.CurrentSelectedDriveModelInfo != null && AppSettings.CurrentSelectedDriveModelInfo.DigitalInputCount_NR == 3)
            {
                this.BvlPnLMNaF.EnumOutputOption3 = null;
            }
            else
            {
                if (this.BvlPnLMNaF.EnumOutputOption3 != typeof(AppEnum.OutputOption8X4Y_SSDC_3))
                {
                    this.BvlPnLMNaF.EnumOutputOption3 = typeof(AppEnum.OutputOption8X4Y_SSDC_3);
                }
            }
        }
        /// <summary>
        /// Each of the first four entries of driveOutputNumbers controls one output. Zero removes the
        /// output's choice list, and any other value binds the TSMX list for it. An empty list
        /// leaves all four outputs as they were.
        /// </summary>
        public void BindOutputOption8X4Y_TSMX()
        {
            // Once Count is above zero, indexes 0 through 3 are all read, so a non-empty
            // driveOutputNumbers needs at least four entries.
            if (driveOutputNumbers.Count > 0)
            {
                if (driveOutputNumbers[0] == 0)
                {
                    // On the zero path only the list is cleared. OutputOption1Name is not written,
                    // so any label from an earlier binding stays.
                    this.UqBp4w8jOr.EnumOutputOption1 = null;
                }
                else
                {
                    // Outputs 1 and 3 use the _ForTSMx label keys, and outputs 2 and 4 use the
                    // plain keys.
                    this.UqBp4w8jOr.OutputOption1Name = CommonUtility.GetUIMessageFromResource("digitalOutput01_ForTSMx", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                    if (this.UqBp4w8jOr.EnumOutputOption1 != typeof(AppEnum.OutputOption8X4Y_TSMX_1))
                    {
                        this.UqBp4w8jOr.EnumOutputOption1 = typeof(AppEnum.OutputOption8X4Y_TSMX_1);
                    }
                }

                // Example: entries 1, 0, 1, 1 give outputs 1, 3 and 4 their TSMX lists and leave
                // output 2 with a null list.
                if (driveOutputNumbers[1] == 0)
                {
                    this.UqBp4w8jOr.EnumOutputOption2 = null;
                }
                else
                {
                    this.UqBp4w8jOr.OutputOption2Name = CommonUtility.GetUIMessageFromResource("digitalOutput02", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                    if (this.UqBp4w8jOr.EnumOutputOption2 != typeof(AppEnum.OutputOption8X4Y_TSMX_2))
                    {
                        this.UqBp4w8jOr.EnumOutputOption2 = typeof(AppEnum.OutputOption8X4Y_TSMX_2);
                    }
                }

                if (driveOutputNumbers[2] == 0)
                {
                    this.UqBp4w8jOr.EnumOutputOption3 = null;
                }
                else
                {
                    this.UqBp4w8jOr.OutputOption3Name = CommonUtility.GetUIMessageFromResource("digitalOutput03_ForTSMx", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                    if (this.UqBp4w8jOr.EnumOutputOption3 != typeof(AppEnum.OutputOption8X4Y_TSMX_3))
                    {
                        this.UqBp4w8jOr.EnumOutputOption3 = typeof(AppEnum.OutputOption8X4Y_TSMX_3);
                    }
                }


                // Only entry 3 is read for output 4. Entries past index 3 have no effect.
                if (driveOutputNumbers[3] == 0)
                {
                    this.UqBp4w8jOr.EnumOutputOption4 = null;
                }
                else
                {
                    this.UqBp4w8jOr.OutputOption4Name = CommonUtility.GetUIMessageFromResource("digitalOutput04", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                    if (this.UqBp4w8jOr.EnumOutputOption4 != typeof(AppEnum.OutputOption8X4Y_TSMX_4))
                    {
                        this.UqBp4w8jOr.EnumOutputOption4 = typeof(AppEnum.OutputOption8X4Y_TSMX_4);
                    }
                }
            }
        }



        /// <summary>
        /// Only output 2 of rZMhQ1203v is bound, with the 8X4Y_SSDC_2 list; no other output's label
        /// or list is written.
        /// </summary>
        public void BindOutputOption8X4Y_SSDC_SimpleIO()
        {
            this.rZMhQ1203v.OutputOption2Name = CommonUtility.GetUIMessageFromResource("digitalOutput02", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
            if (this.rZMhQ1203v.EnumOutputOption2 != typeof(AppEnum.OutputOption8X4Y_SSDC_2))
            {
                this.rZMhQ1203v.EnumOutputOption2 = typeof(AppEnum.OutputOption8X4Y_SSDC_2);
            }
        }

        /// <summary>
        /// Only output 1 of PCUP71Lj73 is bound, using the _ForSSDC label key and the 8X4Y_SSDC_1
        /// list.
        /// </summary>
        public void BindOutputOption8X4Y_SSDCNano_IO_Y1()
        {
            this.PCUP71Lj73.OutputOption1Name = CommonUtility.GetUIMessageFromResource("digitalOutput01_ForSSDC", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
            if (this.PCUP71Lj73.EnumOutputOption1 != typeof(AppEnum.OutputOption8X4Y_SSDC_1))
            {
                this.PCUP71Lj73.EnumOutputOption1 = typeof(AppEnum.OutputOption8X4Y_SSDC_1);
            }
        }

        public void BindOutputOption8X4Y_SS_PT()
        {

        }
        #endregion


        #region Inputs option data bing

        /// <summary>
        /// Binds the lists for inputs 1, 2 and 5 on HMdPqftgKf from settings held in DGKWE7ik8r and
        /// qVUWfjF3s4. In position mode with digital control, inputs 1 and 2 follow the digital
        /// signal type and input 5 gets the STF_5 list. In every other case, inputs 1 and 2 get
        /// STF_B lists and input 5 depends on AutoExecuteQProgram.
        /// </summary>
        public void BindInputOption3X1Y_STF_6X_SX_125()
        {
            // Returning here keeps the enum casts below from being applied to a null value, and
            // every input is left as it was.
            if (this.DGKWE7ik8r.PositionControlType == null)
            {
                return;
            }
            // Both conditions must hold. Position mode with a control type other than Digital
            // falls to the else branch, as does any other work mode.
            if (this.WorkMode == AppEnum.WorkModeForAll.Position && (AppEnum.PositionControlType)this.DGKWE7ik8r.PositionControlType == AppEnum.PositionControlType.Digital)
            {
                // Only three signal types are handled. Any other value leaves inputs 1 and 2 and
                // their labels unchanged, while input 5 below is still bound.
                if ((AppEnum.DigitalSignalType)this.DGKWE7ik8r.DigitalSignalType == AppEnum.DigitalSignalType.PulseAndDirection)
                {
                    this.HMdPqftgKf.InputOption1Name = CommonUtility.GetUIMessageFromResource("digitalInput01", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                    this.HMdPqftgKf.InputOption2Name = CommonUtility.GetUIMessageFromResource("digitalInput02ForPositionPulseDirectionMode", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                    if (this.HMdPqftgKf.EnumInputOption1 != typeof(AppEnum.InputOption3X1Y_1ForPositionPulseDirectionMode))
                    {
                        this.HMdPqftgKf.EnumInputOption1 = typeof(AppEnum.InputOption3X1Y_1ForPositionPulseDirectionMode);
                        // A selection is written only when the list type switches. Here input 1
                        // becomes Pulse and input 2 becomes Direction, and the CW/CCW and
                        // quadrature branches do the same with their own pairs. A call that finds
                        // the list already bound keeps the user's choice.
                        this.HMdPqftgKf.InputOption1 = AppEnum.InputOption3X1Y_1ForPositionPulseDirectionMode.Pulse;
                    }
                    if (this.HMdPqftgKf.EnumInputOption2 != typeof(AppEnum.InputOption3X1Y_2ForPositionPulseDirectionMode))
                    {
                        this.HMdPqftgKf.EnumInputOption2 = typeof(AppEnum.InputOption3X1Y_2ForPositionPulseDirectionMode);
                        this.HMdPqftgKf.InputOption2 = AppEnum.InputOption3X1Y_2ForPositionPulseDirectionMode.Direction;
                    }
                }
                else if ((AppEnum.DigitalSignalType)this.DGKWE7ik8r.DigitalSignalType == AppEnum.DigitalSignalType.CWAndCCW)
                {
                    // In CW/CCW mode both inputs change label keys, and the defaults become
                    // CWPulse and CCWPulse.
                    this.HMdPqftgKf.InputOption1Name = CommonUtility.GetUIMessageFromResource("digitalInput01ForPositionCWCCWMode", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                    this.HMdPqftgKf.InputOption2Name = CommonUtility.GetUIMessageFromResource("digitalInput02ForPositionCWCCWMode", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                    if (this.HMdPqftgKf.EnumInputOption1 != typeof(AppEnum.InputOption3X1Y_1ForPositionCWCCWMode))
                    {
                        this.HMdPqftgKf.EnumInputOption1 = typeof(AppEnum.InputOption3X1Y_1ForPositionCWCCWMode);
                        this.HMdPqftgKf.InputOption1 = AppEnum.InputOption3X1Y_1ForPositionCWCCWMode.CWPulse;
                    }
                    if (this.HMdPqftgKf.EnumInputOption2 != typeof(AppEnum.InputOption3X1Y_2ForPositionCWCCWMode))
                    {
                        this.HMdPqftgKf.EnumInputOption2 = typeof(AppEnum.InputOption3X1Y_2ForPositionCWCCWMode);
                        this.HMdPqftgKf.InputOption2 = AppEnum.InputOption3X1Y_2ForPositionCWCCWMode.CCWPulse;
                    }
                }
                else if ((AppEnum.DigitalSignalType)this.DGKWE7ik8r.DigitalSignalType == AppEnum.DigitalSignalType.AorBQuadrature)
                {
                    this.HMdPqftgKf.InputOption1Name = CommonUtility.GetUIMessageFromResource("digitalInput01ForPositionABQuadratureMode", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                    this.HMdPqftgKf.InputOption2Name = CommonUtility.GetUIMessageFromResource("digitalInput02ForPositionABQuadratureMode", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                    // In quadrature mode the defaults become QuadratureAPulse on input 1 and
                    // QuadratureBPulse on input 2.
                    if (this.HMdPqftgKf.EnumInputOption1 != typeof(AppEnum.InputOption3X1Y_1ForPositionABQuadratureMode))
                    {
                        this.HMdPqftgKf.EnumInputOption1 = typeof(AppEnum.InputOption3X1Y_1ForPositionABQuadratureMode);
                        this.HMdPqftgKf.InputOption1 = AppEnum.InputOption3X1Y_1ForPositionABQuadratureMode.QuadratureAPulse;
                    }
                    if (this.HMdPqftgKf.EnumInputOption2 != typeof(AppEnum.InputOption3X1Y_2ForPositionABQuadratureMode))
                    {
                        this.HMdPqftgKf.EnumInputOption2 = typeof(AppEnum.InputOption3X1Y_2ForPositionABQuadratureMode);
                        this.HMdPqftgKf.InputOption2 = AppEnum.InputOption3X1Y_2ForPositionABQuadratureMode.QuadratureBPulse;
                    }
                }

                // Input 5 is bound the same way for all three signal types, and also when none of
                // them matched.
                this.HMdPqftgKf.InputOption5Name = CommonUtility.GetUIMessageFromResource("digitalInput05", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                if (this.HMdPqftgKf.EnumInputOption5 != typeof(AppEnum.InputOption8X4Y_STF_5))
                {
                    this.HMdPqftgKf.EnumInputOption5 = typeof(AppEnum.InputOption8X4Y_STF_5);
                }
            }
            else
            {
                // No selection values are written on this path, unlike the position-digital
                // branch, so inputs 1 and 2 start from whatever the new list binding yields.
                this.HMdPqftgKf.InputOption1Name = CommonUtility.GetUIMessageFromResource("digitalInput01_SCLForSTFB", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                this.HMdPqftgKf.InputOption2Name = CommonUtility.GetUIMessageFromResource("digitalInput02_SCLForSTFB", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                if (this.HMdPqftgKf.EnumInputOption1 != typeof(AppEnum.InputOption8X4Y_STF_1_STF_B))
                {
                    this.HMdPqftgKf.EnumInputOption1 = typeof(AppEnum.InputOption8X4Y_STF_1_STF_B);
                }
                if (this.HMdPqftgKf.EnumInputOption2 != typeof(AppEnum.InputOption8X4Y_STF_2_STF_B))
                {
                    this.HMdPqftgKf.EnumInputOption2 = typeof(AppEnum.InputOption8X4Y_STF_2_STF_B);
                }


                // Input 5 gets the SCL-mode list when AutoExecuteQProgram is false. When it is
                // true, input 5 gets the same STF_5 list and digitalInput05 label used in
                // position-digital mode.
                if (!this.qVUWfjF3s4.AutoExecuteQProgram)
                {
                    this.HMdPqftgKf.InputOption5Name = CommonUtility.GetUIMessageFromResource("digitalInput05_SCLForSTFB", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                    if (this.HMdPqftgKf.EnumInputOption5 != typeof(AppEnum.InputOption8X4Y_STF_5ForSCLMode))
                    {
                        this.HMdPqftgKf.EnumInputOption5 = typeof(AppEnum.InputOption8X4Y_STF_5ForSCLMode);
                    }
                }
                else
                {
                    this.HMdPqftgKf.InputOption5Name = CommonUtility.GetUIMessageFromResource("digitalInput05", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
                    if (this.HMdPqftgKf.EnumInputOption5 != typeof(AppEnum.InputOption8X4Y_STF_5))
                    {
                        this.HMdPqftgKf.EnumInputOption5 = typeof(AppEnum.InputOption8X4Y_STF_5);
                    }
                }
            }
        }

        /// <summary>
        /// Binds only output 3 on HMdPqftgKf, the same object whose inputs
        /// BindInputOption3X1Y_STF_6X_SX_125 binds. Its list does not depend on mode or connection,
        /// and no selection is written.
        /// </summary>
        public void BindOutputOption3X1Y_STF_6X_SX()
        {
            this.HMdPqftgKf.OutputOption3Name = CommonUtility.GetUIMessageFromResource("digitalOutput03", CommonUtility.ResourceTypeEnum.SQConfigAppDataText);
            if (this.HMdPqftgKf.EnumOutputOption3 != typeof(AppEnum.OutputOption8X4Y_STF_3))
            {
                this.HMdPqftgKf.EnumOutputOption3 = typeof(AppEnum.OutputOption8X4Y_STF_3);
            }
        }

        #endregion
    }
}
