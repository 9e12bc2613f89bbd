/*
 * Shows and tracks the I/O function settings of one drive model group on the main form. The
 * display methods turn raw drive configuration values, MOTION_OUTPUT3 and PULSE_TYPE, into
 * selections on the option holders HMdPqftgKf and WKthfm41Xm. The SelectedIndexChanged handlers
 * relabel entries of uc_InputStatus and uc_OutputStatus, then colour each option against the axis
 * data in AppSettings.CurrentAxisUIData through DataSyncHelper.SetControlDataSyncColor.
 * DisplayOutputOption3X1Y_STF_6X_SX ends by calling the output 3 and tach handlers itself, with
 * null sender and arguments. The handlers share the fillingControlsFromCode flag: while it is set,
 * output 3 and input 5 update their labels but skip colouring.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ELLATRO.Globalization;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;


namespace ELLATRO.SSQuickTuner.AppMain
{
  public partial class MainForm : BaseForm
  {
    /// <summary>
    /// Display the output function of Drive model STF_6XN/SX
    /// </summary>
    protected void DisplayOutputOption3X1Y_STF_6X_SX(OtherConfigDataInfo otherConfigDataInfo)
    {
      WorkModeForAll _workModeForAll = WorkMode;
      // Only the OutputOption8X4Y_STF_3 enum is mapped; with any other enum type on output 3 the
      // options stay as they were, and only the two handlers at the end run.
      if (HMdPqftgKf.EnumOutputOption3 == typeof(OutputOption8X4Y_STF_3))
      {
        // Raw MOTION_OUTPUT3 codes: 1 and 2 are the two motion states, 11 is timing out and 4 to 8
        // a tach output. Any other code, such as 0, 3, 9, 10 or above 11, falls through to
        // NotUsed.
        if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 1)//Closed when moving
        {
          HMdPqftgKf.OutputOption3 = OutputOption8X4Y_STF_3.ClosedWhenMoving;
        }
        else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 2)//Open when moving
        {
          HMdPqftgKf.OutputOption3 = OutputOption8X4Y_STF_3.OpenWhenMoving;
        }
        else if (otherConfigDataInfo.MOTION_OUTPUT3.Value == 11)//TIM_out
        {
          HMdPqftgKf.OutputOption3 = OutputOption8X4Y_STF_3.TimingOut;
        }
        else if (otherConfigDataInfo.MOTION_OUTPUT3.Value <= 8 && otherConfigDataInfo.MOTION_OUTPUT3.Value >= 4)//TachOut
        {
          HMdPqftgKf.OutputOption3 = OutputOption8X4Y_STF_3.TachOut;
          // The raw code itself becomes the tach option, so a code of 6 gives (TachOutOption)6.
          HMdPqftgKf.TachOutOption3 = (TachOutOption)otherConfigDataInfo.MOTION_OUTPUT3.Value;

          TachOutOption tachOption = (TachOutOption)HMdPqftgKf.TachOutOption3;
          int value = (int)tachOption;

          // All four tach selections receive the same option, but each is coloured against its own
          // axis output value. With a code of 6 and MOTION_OUTPUT1 at 2, tach 1 is compared as 6
          // against 2, while tach 3 is compared against MOTION_OUTPUT3.
          HMdPqftgKf.TachOutOption1 = tachOption;
          HMdPqftgKf.TachOutOption2 = tachOption;
          HMdPqftgKf.TachOutOption3 = tachOption;
          HMdPqftgKf.TachOutOption4 = tachOption;
          DataSyncHelper.SetControlDataSyncColor(HMdPqftgKf.ITachOut1BackColor, value,
              AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
          DataSyncHelper.SetControlDataSyncColor(HMdPqftgKf.ITachOut2BackColor, value,
              AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
          DataSyncHelper.SetControlDataSyncColor(HMdPqftgKf.ITachOut3BackColor, value,
              AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
          DataSyncHelper.SetControlDataSyncColor(HMdPqftgKf.ITachOut4BackColor, value,
              AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
        else
        {
          HMdPqftgKf.OutputOption3 = OutputOption8X4Y_STF_3.NotUsed;
        }
      }

      // Both handlers run directly so that the output 3 label, tach visibility and colours follow
      // the selection just made; whether they also colour depends on fillingControlsFromCode at
      // that moment.
      cbIn3X1YWithSTF6NorSX_SelectedIndexChanged(null, null);
      cbIn4X1YWithSTF6NorSX_SelectedIndexChanged(null, null);
    }

    /// <summary>
    /// Out put3 change
    /// </summary>
    void cbIn3X1YWithSTF6NorSX_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Without a selection on output 3 there is nothing to label or compare.
      if (HMdPqftgKf.OutputOption3 == null)
        return;

      // Labels and tach visibility are touched only while this I/O layout is shown; the colour
      // step further down does not depend on it.
      if (ioLayoutHelper.IOSettings3X1Y_STF6X_SX_Visible)
      {
        if (HMdPqftgKf.EnumOutputOption3 == typeof(OutputOption8X4Y_STF_3))
        {
          OutputOption8X4Y_STF_3 outputOption = (OutputOption8X4Y_STF_3)HMdPqftgKf.OutputOption3;
          // The tach option is shown only when output 3 is TachOut.
          HMdPqftgKf.TachOut3Visible = (outputOption == OutputOption8X4Y_STF_3.TachOut);

          // NXs9GD4mvi is hidden for every output 3 option in this layout.
          NXs9GD4mvi.Visible = false;

          if (outputOption == OutputOption8X4Y_STF_3.NotUsed)
          {
            // Entry 2 of the output status list stands for output 3, and each option picks the
            // description put into the LL00017234 format string.
            uc_OutputStatus.SetItemText(2, string.Format(Language.LL00017234, AppConst.InputOutputDescription.GeneralPurpose));
          }
          else if (outputOption == OutputOption8X4Y_STF_3.ClosedWhenMoving || outputOption == OutputOption8X4Y_STF_3.OpenWhenMoving)
          {
            uc_OutputStatus.SetItemText(2, string.Format(Language.LL00017234, AppConst.InputOutputDescription.Motion));
          }
          else if (outputOption == OutputOption8X4Y_STF_3.TimingOut)
          {
            uc_OutputStatus.SetItemText(2, string.Format(Language.LL00017234, AppConst.InputOutputDescription.TimeOut));
          }
          else if (outputOption == OutputOption8X4Y_STF_3.TachOut)
          {
            uc_OutputStatus.SetItemText(2, string.Format(Language.LL00017234, AppConst.InputOutputDescription.TachOut));
          }
        }
      }

      // During a fill from code the labels above are kept current, but the colour is not
      // recomputed.
      if (fillingControlsFromCode)
        return;

      if (HMdPqftgKf.EnumOutputOption3 == typeof(OutputOption8X4Y_STF_3))
      {
        OutputOption8X4Y_STF_3 outputOption = (OutputOption8X4Y_STF_3)HMdPqftgKf.OutputOption3;

        // Turns the drive's raw MOTION_OUTPUT3 into the value the selected option is compared
        // with: 2 gives 1, 1 gives 2, 3 stays 3, 4 to 8 give 4, 11 stays 11, and any other code
        // gives 3. For a drive value of 7, outputOption3 is 4.
        int outputOption3 = 0;
        if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 2)
        {
          outputOption3 = 1;
        }
        else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 1)
        {
          outputOption3 = 2;
        }
        else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 3)
        {
          outputOption3 = 3;
        }
        else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value >= 4 && AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value < 9)
        {
          outputOption3 = 4;
        }
        else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value == 11)
        {
          outputOption3 = 11;
        }
        else
        {
          outputOption3 = 3;
        }

        // The integer value of the selected option is compared with that mapped value, not with
        // the raw drive code.
        int value = (int)(OutputOption8X4Y_STF_3)HMdPqftgKf.OutputOption3;
        DataSyncHelper.SetControlDataSyncColor(HMdPqftgKf.IOutputOption3BackColor,
          value, outputOption3, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
      }
    }

    /// <summary>
    /// In put 1 change
    /// </summary>
    void cbIn1X1YWithSTF6NorSX_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Both input 1 and input 2 selections must exist, because the digital position case labels
      // entries 0 and 1 together.
      if (HMdPqftgKf.InputOption1 == null || HMdPqftgKf.InputOption2 == null)
        return;

      if (!ioLayoutHelper.IOSettings3X1Y_STF6X_SX_Visible)
        return;

      WorkModeForAll _workModeForAll = WorkMode;
      PositionControlType _positionControlType = (PositionControlType)DGKWE7ik8r.PositionControlType;
      // In position mode with digital pulse control, inputs 1 and 2 carry the pulse pair. Entries
      // 0 and 1 are labelled by signal type: pulse and direction, CW and CCW pulse, or quadrature
      // A and B for any other type.
      if (_workModeForAll == WorkModeForAll.Position && _positionControlType == PositionControlType.Digital)
      {
        DigitalSignalType digitalSignalType = (DigitalSignalType)DGKWE7ik8r.DigitalSignalType;
        if (digitalSignalType == DigitalSignalType.PulseAndDirection)
        {
          uc_InputStatus.SetItemText(0, string.Format(Language.LL00017234, AppConst.InputOutputDescription.Pulse));
          uc_InputStatus.SetItemText(1, string.Format(Language.LL00017234, AppConst.InputOutputDescription.Dir));
        }
        else if (digitalSignalType == DigitalSignalType.CWAndCCW)
        {
          uc_InputStatus.SetItemText(0, string.Format(Language.LL00017234, AppConst.InputOutputDescription.CWPulse));
          uc_InputStatus.SetItemText(1, string.Format(Language.LL00017234, AppConst.InputOutputDescription.CCWPulse));
        }
        else
        {
          uc_InputStatus.SetItemText(0, string.Format(Language.LL00017234, AppConst.InputOutputDescription.AQuad));
          uc_InputStatus.SetItemText(1, string.Format(Language.LL00017234, AppConst.InputOutputDescription.BQuad));
        }

        //Set text color
        DataSyncHelper.SetControlDataSyncColor(HMdPqftgKf.IInputOption1BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        // Both colour calls pass 1 as the selected value and as the compared value, so the two
        // values handed over are always equal.
        DataSyncHelper.SetControlDataSyncColor(HMdPqftgKf.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
      }
      else
      {
        // Outside digital position mode only the STF_B enum for input 1 gets a general purpose
        // label; with any other enum type, entry 0 keeps its current text and colour.
        if (HMdPqftgKf.EnumInputOption1 == typeof(InputOption8X4Y_STF_1_STF_B))
        {
          InputOption8X4Y_STF_1_STF_B outputOption = (InputOption8X4Y_STF_1_STF_B)HMdPqftgKf.InputOption1;
          uc_InputStatus.SetItemText(0, string.Format(Language.LL00017234, AppConst.InputOutputDescription.GeneralPurpose));

          //Set text color
          DataSyncHelper.SetControlDataSyncColor(HMdPqftgKf.IInputOption1BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
      }
    }

    /// <summary>
    /// In put 2 change
    /// </summary>
    void cbIn2X1YWithSTF6NorSX_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Mirrors the input 1 handler: the digital position case relabels and colours both entries,
      // so changing either input gives the same result.
      if (HMdPqftgKf.InputOption1 == null || HMdPqftgKf.InputOption2 == null)
        return;

      if (!ioLayoutHelper.IOSettings3X1Y_STF6X_SX_Visible)
        return;

      WorkModeForAll _workModeForAll = WorkMode;
      PositionControlType _positionControlType = (PositionControlType)DGKWE7ik8r.PositionControlType;
      if (_workModeForAll == WorkModeForAll.Position && _positionControlType == PositionControlType.Digital)
      {
        DigitalSignalType digitalSignalType = (DigitalSignalType)DGKWE7ik8r.DigitalSignalType;
        if (digitalSignalType == DigitalSignalType.PulseAndDirection)
        {
          uc_InputStatus.SetItemText(0, string.Format(Language.LL00017234, AppConst.InputOutputDescription.Pulse));
          uc_InputStatus.SetItemText(1, string.Format(Language.LL00017234, AppConst.InputOutputDescription.Dir));
        }
        else if (digitalSignalType == DigitalSignalType.CWAndCCW)
        {
          uc_InputStatus.SetItemText(0, string.Format(Language.LL00017234, AppConst.InputOutputDescription.CWPulse));
          uc_InputStatus.SetItemText(1, string.Format(Language.LL00017234, AppConst.InputOutputDescription.CCWPulse));
        }
        else
        {
          uc_InputStatus.SetItemText(0, string.Format(Language.LL00017234, AppConst.InputOutputDescription.AQuad));
          uc_InputStatus.SetItemText(1, string.Format(Language.LL00017234, AppConst.InputOutputDescription.BQuad));
        }

        //Set text color
        DataSyncHelper.SetControlDataSyncColor(HMdPqftgKf.IInputOption1BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        DataSyncHelper.SetControlDataSyncColor(HMdPqftgKf.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
      }
      else
      {
        // Outside digital position mode only entry 1 is touched, and only for the STF_B enum of
        // input 2.
        if (HMdPqftgKf.EnumInputOption2 == typeof(InputOption8X4Y_STF_2_STF_B))
        {
          InputOption8X4Y_STF_2_STF_B outputOption = (InputOption8X4Y_STF_2_STF_B)HMdPqftgKf.InputOption2;
          
          uc_InputStatus.SetItemText(1, string.Format(Language.LL00017234, AppConst.InputOutputDescription.GeneralPurpose));

          //Set text color
          DataSyncHelper.SetControlDataSyncColor(HMdPqftgKf.IInputOption2BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }
      }

    }

    /// <summary>
    /// In put 5 change
    /// </summary>
    void cbIn5X1YWithSTF6NorSX_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Without a selection on input 5 there is nothing to label or compare.
      if (HMdPqftgKf.InputOption5 == null)
        return;

      WorkModeForAll _workModeFormAll = WorkMode;

      if (ioLayoutHelper.IOSettings3X1Y_STF6X_SX_Visible)
      {
        // In SCL mode with kyG9Ha2EnA unchecked, input 5 holds the SCL enum, which has two not
        // used choices, servo off and servo on. Otherwise it holds InputOption8X4Y_STF_5, which
        // has a single NotUsed.
        if (_workModeFormAll == WorkModeForAll.SCL && !kyG9Ha2EnA.Checked)
        {
          InputOption8X4Y_STF_5ForSCLMode outputOption = (InputOption8X4Y_STF_5ForSCLMode)HMdPqftgKf.InputOption5;
          if (outputOption == InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOff
            || outputOption == InputOption8X4Y_STF_5ForSCLMode.NotUsedServoOn)
          {
            // Entry 4 of the input status list stands for input 5.
            uc_InputStatus.SetItemText(4, string.Format(Language.LL00017234, AppConst.InputOutputDescription.GeneralPurpose));
          }
          else
          {
            uc_InputStatus.SetItemText(4, string.Format(Language.LL00017234, AppConst.InputOutputDescription.ServoOn));
          }

        }
        else
        {
          InputOption8X4Y_STF_5 outputOption = (InputOption8X4Y_STF_5)HMdPqftgKf.InputOption5;
          if (outputOption == InputOption8X4Y_STF_5.NotUsed)
          {
            uc_InputStatus.SetItemText(4, string.Format(Language.LL00017234, AppConst.InputOutputDescription.GeneralPurpose));
          }
          else
          {
            uc_InputStatus.SetItemText(4, string.Format(Language.LL00017234, AppConst.InputOutputDescription.ServoOn));
          }
        }
      }

      // As with output 3, a fill from code updates only the label.
      if (fillingControlsFromCode)
        return;

      // currSelectedIndex is the value derived from the drive that the selected option is compared
      // with.
      int currSelectedIndex = 0;
      int value = 0;
      if (_workModeFormAll == WorkModeForAll.SCL && !kyG9Ha2EnA.Checked)
      {
        InputOption8X4Y_STF_5ForSCLMode outputOption = (InputOption8X4Y_STF_5ForSCLMode)HMdPqftgKf.InputOption5;
        // The change speed option for input 5 is hidden in both modes.
        HMdPqftgKf.ChangeSpeed5Visible = false;
        // In SCL mode, OPERATION_MODE 5 or 10 gives 5 whatever SERVO_ENABLE holds. Otherwise
        // SERVO_ENABLE 1 gives 1, any other value below 3 gives 2, and 3 or more gives 3.
        if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 10)
        {
          currSelectedIndex = 5;
        }
        else
        {
          if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
          {
            if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1)
            {
              currSelectedIndex = 1;
            }
            else
            {
              currSelectedIndex = 2;
            }
          }
          else
          {
            currSelectedIndex = 3;
          }
        }

        value = (int)(InputOption8X4Y_STF_5ForSCLMode)HMdPqftgKf.InputOption5;
      }
      else
      {
        InputOption8X4Y_STF_5 outputOption = (InputOption8X4Y_STF_5)HMdPqftgKf.InputOption5;
        HMdPqftgKf.ChangeSpeed5Visible = false;
        // Outside SCL mode the fallback differs: SERVO_ENABLE 2 gives 2, any other value below 3
        // gives 1, and 3 or more gives 3. So SERVO_ENABLE 0 is compared as 2 in SCL mode but as 1
        // here.
        if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3)
        {
          if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2)
          {
            currSelectedIndex = 2;
          }

          else
          {
            currSelectedIndex = 1;
          }
        }
        else
        {
          currSelectedIndex = 3;
        }

        value = (int)(InputOption8X4Y_STF_5)HMdPqftgKf.InputOption5;
      }

      // Input 5 is coloured whether or not this I/O layout is visible, since only the labelling
      // above checks it.
      DataSyncHelper.SetControlDataSyncColor(HMdPqftgKf.IInputOption5BackColor
        , value
        , currSelectedIndex
        , AppSettings.DataSyn
        , AppSettings.DataSynOK
        , AppSettings.DataChanged
        , Color.White);
    }

    /// <summary>
    /// Display the input function of Drive model STF_6XN/SX
    /// </summary>
    protected void DisplayInputOption8X4Y_STF_Normal12(OtherConfigDataInfo otherConfigDataInfo)
    {
      // USB-capable drives of the STF6X series use the STF_B input enums and always show inputs 1
      // and 2 as not used; all other models take their input 1 and 2 choices from PULSE_TYPE.
      if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("STF6X")
        && AppSettings.CurrentSelectedDriveModelInfo.SupportUSB_YN)
      {
        // The enum type is replaced only when it differs, and always before the options are
        // assigned, so each assigned value is of the type just set.
        if (WKthfm41Xm.EnumInputOption1 != typeof(InputOption8X4Y_STF_1_STF_B))
        {
          WKthfm41Xm.EnumInputOption1 = typeof(InputOption8X4Y_STF_1_STF_B);
        }

        if (WKthfm41Xm.EnumInputOption2 != typeof(InputOption8X4Y_STF_2_STF_B))
        {
          WKthfm41Xm.EnumInputOption2 = typeof(InputOption8X4Y_STF_2_STF_B);
        }

        WKthfm41Xm.InputOption1 = InputOption8X4Y_STF_1_STF_B.NotUsed;
        WKthfm41Xm.InputOption2 = InputOption8X4Y_STF_2_STF_B.NotUsed;
      }
      else
      {
        if (WKthfm41Xm.EnumInputOption1 != typeof(InputOption8X4Y_STF_1))
        {
          WKthfm41Xm.EnumInputOption1 = typeof(InputOption8X4Y_STF_1);
        }

        if (WKthfm41Xm.EnumInputOption2 != typeof(InputOption8X4Y_STF_2))
        {
          WKthfm41Xm.EnumInputOption2 = typeof(InputOption8X4Y_STF_2);
        }

        // PULSE_TYPE 2 puts quadrature A on input 1 and B on input 2, 6 swaps them, and any other
        // value leaves both not used.
        if (otherConfigDataInfo.PULSE_TYPE.Value == 2)
        {
          WKthfm41Xm.InputOption1 = InputOption8X4Y_STF_1.QuadratureAPulse;
          WKthfm41Xm.InputOption2 = InputOption8X4Y_STF_2.QuadratureBPulse;
        }
        else if (otherConfigDataInfo.PULSE_TYPE.Value == 6)
        {
          WKthfm41Xm.InputOption1 = InputOption8X4Y_STF_1.QuadratureBPulse;
          WKthfm41Xm.InputOption2 = InputOption8X4Y_STF_2.QuadratureAPulse;
        }
        else
        {
          WKthfm41Xm.InputOption1 = InputOption8X4Y_STF_1.NotUsed;
          WKthfm41Xm.InputOption2 = InputOption8X4Y_STF_2.NotUsed;
        }
      }
    }

    /// <summary>
    /// Display the input function of Drive model STF_6XN/SX
    /// </summary>
    protected void DisplayInputOption8X4Y_STF_12(OtherConfigDataInfo otherConfigDataInfo)
    {
      WorkModeForAll _workModeForAll = WorkMode;
      // All the work is done by the normal variant, with the same configuration data passed
      // through.
      DisplayInputOption8X4Y_STF_Normal12(otherConfigDataInfo);
    }


    /// <summary>
    /// Colours the tach option of output 3 against the drive's MOTION_OUTPUT3 while output 3 is a
    /// tach output.
    /// </summary>
    void cbIn4X1YWithSTF6NorSX_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Both output 3 and its tach option must be set before anything is compared.
      if (HMdPqftgKf.OutputOption3 == null || HMdPqftgKf.TachOutOption3 == null)
        return;

      if (HMdPqftgKf.EnumOutputOption3 == typeof(OutputOption8X4Y_STF_3)
        && (OutputOption8X4Y_STF_3)HMdPqftgKf.OutputOption3 == OutputOption8X4Y_STF_3.TachOut)
      {
        // After DisplayOutputOption3X1Y_STF_6X_SX, TachOutOption3 holds the raw configuration
        // code. A code of 6 is therefore compared as 6 against the axis MOTION_OUTPUT3.
        int value = (int)(TachOutOption)HMdPqftgKf.TachOutOption3;
        DataSyncHelper.SetControlDataSyncColor(HMdPqftgKf.ITachOut3BackColor, value,
            AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
      }
    }
  }
}
