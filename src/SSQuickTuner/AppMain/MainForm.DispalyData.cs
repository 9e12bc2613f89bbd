/*
 * Copies the drive's configuration values into the output selectors of two I/O controls on the
 * main form, then refreshes which extra panels are shown. Each display method first checks that
 * the output is bound to the expected option enum. It then turns the numeric codes in
 * ALARM_OUTPUT, BRAKE_OUTPUT and MOTION_OUTPUTn into enum members, with the fault and brake codes
 * taking precedence over the motion codes for outputs 1 and 2. After the selectors are set, the
 * matching change handlers are called directly to show or hide the position error and tach panels
 * and to colour the tach selector against the current axis data. The handlers cast the selector's
 * value only after checking its enum type and that it is not null.
 */
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.Globalization;
using ELLATRO.WinControl;
using ELLATRO.SSQuickTuner.BLL;
using Common = ELLATRO.SSQuickTuner.Common;
using Model = ELLATRO.SSQuickTuner.Model;
using static ELLATRO.SSQuickTuner.Common.AppEnum;

namespace ELLATRO.SSQuickTuner.AppMain
{
    /// <summary>
    /// MainForm:显示参数 
    /// </summary>
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Sets the four output selectors of the simple I/O control from the drive's configuration.
        /// Within each checked output, an unrecognised code selects NotUsed rather than leaving the
        /// previous choice on screen.
        /// </summary>
        protected void DisplayOutputOption8X4Y_SSDC_SimpleIO(Model.OtherConfigDataInfo otherConfigDataInfo)
        {
            // The mapping runs only when output 1 is bound to OutputOption8X4Y_SSDC_1. Otherwise
            // its selector is left untouched.
            if (this.ioSimpleControl_Output.EnumOutputOption1 == typeof(OutputOption8X4Y_SSDC_1))
            {
                // ALARM_OUTPUT comes before MOTION_OUTPUT1: 1 means closed on fault and 2 means
                // open on fault. Only other values let the motion code decide.
                if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                {
                    this.ioSimpleControl_Output.OutputOption1 = OutputOption8X4Y_SSDC_1.ClosedOnFault;
                }
                else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                {
                    this.ioSimpleControl_Output.OutputOption1 = OutputOption8X4Y_SSDC_1.OpenOnFault;
                }
                else
                {
                    // Motion codes are 2 for closed and 1 for open on a static position error, and
                    // 9 for closed and 10 for open on a dynamic one. For example, ALARM_OUTPUT 0
                    // with MOTION_OUTPUT1 9 gives ClosedWhenInDynamicPositionError, while
                    // MOTION_OUTPUT1 5 gives NotUsed.
                    if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2)
                    {
                        this.ioSimpleControl_Output.OutputOption1 = OutputOption8X4Y_SSDC_1.ClosedWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 1)
                    {
                        this.ioSimpleControl_Output.OutputOption1 = OutputOption8X4Y_SSDC_1.OpenWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 9)
                    {
                        this.ioSimpleControl_Output.OutputOption1 = OutputOption8X4Y_SSDC_1.ClosedWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 10)
                    {
                        this.ioSimpleControl_Output.OutputOption1 = OutputOption8X4Y_SSDC_1.OpenWhenInDynamicPositionError;
                    }
                    else
                    {
                        this.ioSimpleControl_Output.OutputOption1 = OutputOption8X4Y_SSDC_1.NotUsed;
                    }
                }
            }
            // Output 2 is mapped only when it is bound to OutputOption8X4Y_SSDC_2, independently
            // of what happened for output 1.
            if (this.ioSimpleControl_Output.EnumOutputOption2 == typeof(OutputOption8X4Y_SSDC_2))
            {
                // BRAKE_OUTPUT comes first here: 1 is closed to release the brake and 2 is open to
                // release it. Any other value falls through to the same MOTION_OUTPUT2 codes as
                // output 1.
                if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 1)
                {
                    this.ioSimpleControl_Output.OutputOption2 = OutputOption8X4Y_SSDC_2.ClosedToReleaseBrake;
                }
                else if (otherConfigDataInfo.BRAKE_OUTPUT.Value == 2)
                {
                    this.ioSimpleControl_Output.OutputOption2 = OutputOption8X4Y_SSDC_2.OpenToReleaseBrake;
                }
                else
                {
                    if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 2)
                    {
                        this.ioSimpleControl_Output.OutputOption2 = OutputOption8X4Y_SSDC_2.ClosedWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 1)
                    {
                        this.ioSimpleControl_Output.OutputOption2 = OutputOption8X4Y_SSDC_2.OpenWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 9)
                    {
                        this.ioSimpleControl_Output.OutputOption2 = OutputOption8X4Y_SSDC_2.ClosedWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT2.Value == 10)
                    {
                        this.ioSimpleControl_Output.OutputOption2 = OutputOption8X4Y_SSDC_2.OpenWhenInDynamicPositionError;
                    }
                    else
                    {
                        this.ioSimpleControl_Output.OutputOption2 = OutputOption8X4Y_SSDC_2.NotUsed;
                    }
                }
            }
            // Output 3 has no fault or brake code ahead of it, but besides the four position error
            // codes it also maps tach and timing outputs.
            if (this.ioSimpleControl_Output.EnumOutputOption3 == typeof(OutputOption8X4Y_SSDC_3))
            {
                if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 2)
                {
                    this.ioSimpleControl_Output.OutputOption3 = OutputOption8X4Y_SSDC_3.ClosedWhenInStaticPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 1)
                {
                    this.ioSimpleControl_Output.OutputOption3 = OutputOption8X4Y_SSDC_3.OpenWhenInStaticPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 9)
                {
                    this.ioSimpleControl_Output.OutputOption3 = OutputOption8X4Y_SSDC_3.ClosedWhenInDynamicPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 10)
                {
                    this.ioSimpleControl_Output.OutputOption3 = OutputOption8X4Y_SSDC_3.OpenWhenInDynamicPositionError;
                }
                else if ((otherConfigDataInfo.MOTION_OUTPUT3.Value >= 4) && (otherConfigDataInfo.MOTION_OUTPUT3.Value <= 8))
                {
                    // Codes 4 through 8 inclusive select the tach output. The code itself is cast
                    // to TachOutOption, so MOTION_OUTPUT3 6 first sets output 3's tach selector to
                    // the TachOutOption value 6.
                    this.ioSimpleControl_Output.OutputOption3 = OutputOption8X4Y_SSDC_3.TachOut;
                    this.ioSimpleControl_Output.TachOutOption3 = (TachOutOption)(otherConfigDataInfo.MOTION_OUTPUT3.Value); 

                    // The tach option finally shown is taken from ioSettings8X4Y.TachOutOption3
                    // and written to all four tach selectors, so they always match each other
                    // after this branch.
                    TachOutOption tachOutOption = (TachOutOption)this.ioSettings8X4Y.TachOutOption3;
                    int tachOutValue = (int)tachOutOption;
                    this.ioSimpleControl_Output.TachOutOption1 = tachOutOption;
                    this.ioSimpleControl_Output.TachOutOption2 = tachOutOption;
                    this.ioSimpleControl_Output.TachOutOption3 = tachOutOption;
                    this.ioSimpleControl_Output.TachOutOption4 = tachOutOption;
                    // Each tach background is coloured by comparing the one shown option value
                    // with the current axis's MOTION_OUTPUT of the same output number, passing the
                    // AppSettings sync colours and white.
                    DataSyncHelper.SetControlDataSyncColor(this.ioSimpleControl_Output.ITachOut1BackColor, tachOutValue, AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(this.ioSimpleControl_Output.ITachOut2BackColor, tachOutValue, AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(this.ioSimpleControl_Output.ITachOut3BackColor, tachOutValue, AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                    DataSyncHelper.SetControlDataSyncColor(this.ioSimpleControl_Output.ITachOut4BackColor, tachOutValue, AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 11)
                {
                    // Code 11 selects the timing output. Codes 0, 3, 12 and above, and negative
                    // codes all fall through to NotUsed.
                    this.ioSimpleControl_Output.OutputOption3 = OutputOption8X4Y_SSDC_3.TimingOut;
                }
                else
                {
                    this.ioSimpleControl_Output.OutputOption3 = OutputOption8X4Y_SSDC_3.NotUsed;
                }
            }
            // Output 4 recognises only the four position error codes. Tach and timing codes
            // therefore show as NotUsed here.
            if (this.ioSimpleControl_Output.EnumOutputOption4 == typeof(OutputOption8X4Y_SSDC_4))
            {
                if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 2)
                {
                    this.ioSimpleControl_Output.OutputOption4 = OutputOption8X4Y_SSDC_4.ClosedWhenInStaticPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 1)
                {
                    this.ioSimpleControl_Output.OutputOption4 = OutputOption8X4Y_SSDC_4.OpenWhenInStaticPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 9)
                {
                    this.ioSimpleControl_Output.OutputOption4 = OutputOption8X4Y_SSDC_4.ClosedWhenInDynamicPositionError;
                }
                else if (otherConfigDataInfo.MOTION_OUTPUT4.Value == 10)
                {
                    this.ioSimpleControl_Output.OutputOption4 = OutputOption8X4Y_SSDC_4.OpenWhenInDynamicPositionError;
                }
                else
                {
                    this.ioSimpleControl_Output.OutputOption4 = OutputOption8X4Y_SSDC_4.NotUsed;
                }
            }

            // The handlers are called directly so that panel visibility and tach colouring match
            // the values just set. They never read sender or e, so null is passed for both.
            ioSimpleControl_Output_OutputOption1ChangedEvent(null, null);
            ioSimpleControl_Output_OutputOption2ChangedEvent(null, null);
            ioSimpleControl_Output_OutputOption3ChangedEvent(null, null);
            ioSimpleControl_Output_TachOutOption3ChangedEvent(null, null);
        }


        /// <summary>
        /// Maps only output 1 of the Nano I/O control, using the same precedence of ALARM_OUTPUT
        /// over MOTION_OUTPUT1 and the same codes as the simple I/O control.
        /// </summary>
        protected void DisplayOutputOption8X4Y_SSDCNano_IO(Model.OtherConfigDataInfo otherConfigDataInfo)
        {
            //Output1 OnFault   Output1 Alarm code
            if (this.ioSimpleControl_Output_Nano.EnumOutputOption1 == typeof(OutputOption8X4Y_SSDC_1))  
            {
                // Fault code 1 gives ClosedOnFault and 2 gives OpenOnFault. With any other fault
                // code, the motion code of output 1 decides instead.
                if (otherConfigDataInfo.ALARM_OUTPUT.Value == 1)
                {
                    this.ioSimpleControl_Output_Nano.OutputOption1 = OutputOption8X4Y_SSDC_1.ClosedOnFault;
                }
                else if (otherConfigDataInfo.ALARM_OUTPUT.Value == 2)
                {
                    this.ioSimpleControl_Output_Nano.OutputOption1 = OutputOption8X4Y_SSDC_1.OpenOnFault;
                }
                else
                {
                    if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 2)
                    {
                        this.ioSimpleControl_Output_Nano.OutputOption1 = OutputOption8X4Y_SSDC_1.ClosedWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 1)
                    {
                        this.ioSimpleControl_Output_Nano.OutputOption1 = OutputOption8X4Y_SSDC_1.OpenWhenInStaticPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 9)
                    {
                        this.ioSimpleControl_Output_Nano.OutputOption1 = OutputOption8X4Y_SSDC_1.ClosedWhenInDynamicPositionError;
                    }
                    else if (otherConfigDataInfo.MOTION_OUTPUT1.Value == 10)
                    {
                        this.ioSimpleControl_Output_Nano.OutputOption1 = OutputOption8X4Y_SSDC_1.OpenWhenInDynamicPositionError;
                    }
                    else
                    {
                        this.ioSimpleControl_Output_Nano.OutputOption1 = OutputOption8X4Y_SSDC_1.NotUsed;
                    }
                }
            }

            // Refreshes the Nano panels from the value just set; sender and e are unused by the
            // handler.
            ioSimpleControl_Output_Nano_OutputOption1ChangedEvent(null, null);
        }

        #region Simple I/O output handlers

        /// <summary>
        /// Shows the panels output 1 of the simple I/O control needs: the count panel for the
        /// dynamic position error options and the static position error panel.
        /// </summary>
        private void ioSimpleControl_Output_OutputOption1ChangedEvent(object sender, System.EventArgs e)
        {
            // The guard keeps the unboxing cast below from throwing. A null selection, or a
            // selector bound to another enum type, returns without changing any visibility.
            if (this.ioSimpleControl_Output.EnumOutputOption1 != typeof(OutputOption8X4Y_SSDC_1) || this.ioSimpleControl_Output.OutputOption1 == null)
            {
                return;
            }
            OutputOption8X4Y_SSDC_1 option = (OutputOption8X4Y_SSDC_1)this.ioSimpleControl_Output.OutputOption1;
            // Both visibilities are recomputed on every call, so switching away from a position
            // error option hides the panel that option had shown.
            this.ioSimpleControl_Output.MotionOut1Visible = option == OutputOption8X4Y_SSDC_1.ClosedWhenInDynamicPositionError || option == OutputOption8X4Y_SSDC_1.OpenWhenInDynamicPositionError;
            // NXs9GD4mvi is also set by the Nano output 1 handler, so whichever of the two
            // handlers ran last decides whether it is visible.
            this.NXs9GD4mvi.Visible = option == OutputOption8X4Y_SSDC_1.ClosedWhenInStaticPositionError || option == OutputOption8X4Y_SSDC_1.OpenWhenInStaticPositionError;
        }

        /// <summary>
        /// Shows the count panel of output 2 only for its dynamic position error options.
        /// </summary>
        private void ioSimpleControl_Output_OutputOption2ChangedEvent(object sender, System.EventArgs e)
        {
            if (this.ioSimpleControl_Output.EnumOutputOption2 != typeof(OutputOption8X4Y_SSDC_2) || this.ioSimpleControl_Output.OutputOption2 == null)
            {
                return;
            }
            // The type and null check above make this cast safe from a null or foreign enum value;
            // output 2 has no extra panel besides the count panel.
            OutputOption8X4Y_SSDC_2 option = (OutputOption8X4Y_SSDC_2)this.ioSimpleControl_Output.OutputOption2;
            this.ioSimpleControl_Output.MotionOut2Visible = option == OutputOption8X4Y_SSDC_2.ClosedWhenInDynamicPositionError || option == OutputOption8X4Y_SSDC_2.OpenWhenInDynamicPositionError;
        }

        /// <summary>
        /// Shows the count panel of output 3 for its dynamic position error options and its tach
        /// panel for the tach output.
        /// </summary>
        private void ioSimpleControl_Output_OutputOption3ChangedEvent(object sender, System.EventArgs e)
        {
            if (this.ioSimpleControl_Output.EnumOutputOption3 != typeof(OutputOption8X4Y_SSDC_3) || this.ioSimpleControl_Output.OutputOption3 == null)
            {
                return;
            }
            OutputOption8X4Y_SSDC_3 option = (OutputOption8X4Y_SSDC_3)this.ioSimpleControl_Output.OutputOption3;
            this.ioSimpleControl_Output.MotionOut3Visible = option == OutputOption8X4Y_SSDC_3.ClosedWhenInDynamicPositionError || option == OutputOption8X4Y_SSDC_3.OpenWhenInDynamicPositionError;
            // TachOut3Visible is true only for TachOut, so choosing timing, NotUsed or a position
            // error option hides the tach panel.
            this.ioSimpleControl_Output.TachOut3Visible = option == OutputOption8X4Y_SSDC_3.TachOut;
        }

        /// <summary>
        /// Colours the tach option of output 3 against the drive's MOTION_OUTPUT3.
        /// </summary>
        private void ioSimpleControl_Output_TachOutOption3ChangedEvent(object sender, System.EventArgs e)
        {
            // With no axis in AppSettings.AxisInfoList there is nothing to compare against, so the
            // colour is left as it is. A null tach selection also returns here, before the
            // unboxing cast.
            if (AppSettings.AxisInfoList.Count == 0 || this.ioSimpleControl_Output.TachOutOption3 == null)
            {
                return;
            }
            int value = (int)(TachOutOption)this.ioSimpleControl_Output.TachOutOption3;
            // Only output 3's background is recoloured here, compared against MOTION_OUTPUT3. The
            // other three tach backgrounds are coloured only inside
            // DisplayOutputOption8X4Y_SSDC_SimpleIO.
            DataSyncHelper.SetControlDataSyncColor(this.ioSimpleControl_Output.ITachOut3BackColor, value, AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// Shows the panels output 1 of the Nano I/O control needs.
        /// </summary>
        private void ioSimpleControl_Output_Nano_OutputOption1ChangedEvent(object sender, System.EventArgs e)
        {
            // Same guard as for the simple I/O control: a foreign enum type or a null selection
            // returns before the cast.
            if (this.ioSimpleControl_Output_Nano.EnumOutputOption1 != typeof(OutputOption8X4Y_SSDC_1) || this.ioSimpleControl_Output_Nano.OutputOption1 == null)
            {
                return;
            }
            // Casting is safe here because the guard has confirmed that the Nano selector holds a
            // non-null OutputOption8X4Y_SSDC_1 value.
            OutputOption8X4Y_SSDC_1 option = (OutputOption8X4Y_SSDC_1)this.ioSimpleControl_Output_Nano.OutputOption1;
            this.ioSimpleControl_Output_Nano.MotionOut1Visible = option == OutputOption8X4Y_SSDC_1.ClosedWhenInDynamicPositionError || option == OutputOption8X4Y_SSDC_1.OpenWhenInDynamicPositionError;
            // This writes to the same NXs9GD4mvi as the simple I/O handler, so the Nano selection
            // overrides the simple one whenever this handler runs later.
            this.NXs9GD4mvi.Visible = option == OutputOption8X4Y_SSDC_1.ClosedWhenInStaticPositionError || option == OutputOption8X4Y_SSDC_1.OpenWhenInStaticPositionError;
        }

        #endregion
    }
}
