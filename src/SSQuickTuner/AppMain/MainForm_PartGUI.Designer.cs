using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.WinControl;

namespace ELLATRO.SSQuickTuner.AppMain
{
  partial class MainForm
  {

    private void OutputOptions_MotionCountsChanged(object e, System.EventArgs i)
    {
     
      
      if (fillingControlsFromCode)
      {

        return;
      }
      if (AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT == null)
        return;
      OutputOptions _parent = (OutputOptions)e;
      if (_parent != null)
      {
        int _value = _parent.MotionCounts;
        bool lastTimeIgnoreChanged = fillingControlsFromCode;
                fillingControlsFromCode = true;
        PCUP71Lj73.MotionCounts1 = _value;
        PCUP71Lj73.MotionCounts2 = _value;
        PCUP71Lj73.MotionCounts3 = _value;
        PCUP71Lj73.MotionCounts4 = _value;
                fillingControlsFromCode = lastTimeIgnoreChanged;
      }
      DataSyncHelper.SetControlDataSyncColor(PCUP71Lj73.IMotionCounts1BackColor, PCUP71Lj73.MotionCounts1, AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
      DataSyncHelper.SetControlDataSyncColor(PCUP71Lj73.IMotionCounts2BackColor, PCUP71Lj73.MotionCounts2, AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
      DataSyncHelper.SetControlDataSyncColor(PCUP71Lj73.IMotionCounts3BackColor, PCUP71Lj73.MotionCounts3, AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
      DataSyncHelper.SetControlDataSyncColor(PCUP71Lj73.IMotionCounts4BackColor, PCUP71Lj73.MotionCounts4, AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);

    }

    private void OutputOptions_InPositionCountsChanged(object e, System.EventArgs i)
    {
      if (AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT == null)
        return;
      OutputOptions _parent = (OutputOptions)e;
      if (_parent != null)
      {
        int _value = _parent.InPositionCounts;
        PCUP71Lj73.InPositionCounts1 = _value;
        PCUP71Lj73.InPositionCounts2 = _value;
        PCUP71Lj73.InPositionCounts3 = _value;
        PCUP71Lj73.InPositionCounts4 = _value;
        DataSyncHelper.SetControlDataSyncColor(PCUP71Lj73.IInPositionCounts1BackColor, PCUP71Lj73.InPositionCounts1, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
        DataSyncHelper.SetControlDataSyncColor(PCUP71Lj73.IInPositionCounts2BackColor, PCUP71Lj73.InPositionCounts2, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
        DataSyncHelper.SetControlDataSyncColor(PCUP71Lj73.IInPositionCounts3BackColor, PCUP71Lj73.InPositionCounts3, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
        DataSyncHelper.SetControlDataSyncColor(PCUP71Lj73.IInPositionCounts4BackColor, PCUP71Lj73.InPositionCounts4, AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);

      }
    }

    private void DigitalInputSettings_InputOption1Changed(object e, System.EventArgs i)
    {
     
      
       
      if (lgsPcESkQh.InputOption1 == null || lgsPcESkQh.InputOption2 == null)
        return;

      int _inputOption = 0;

      if (lgsPcESkQh.EnumInputOption1 == typeof(AppEnum.InputOption2X0Y_TSMX17_MY_3))
      {
        AppEnum.InputOption2X0Y_TSMX17_MY_3 index1 = (AppEnum.InputOption2X0Y_TSMX17_MY_3)lgsPcESkQh.InputOption1;
        AppEnum.InputOption2X0Y_TSMX17_MY_4 index2 = (AppEnum.InputOption2X0Y_TSMX17_MY_4)lgsPcESkQh.InputOption2;

        if ((int)index1 != (int)index2)
        {
          bool lastTimeIgnoreChanged = fillingControlsFromCode;
                    fillingControlsFromCode = true;
          lgsPcESkQh.InputOption2 = (AppEnum.InputOption2X0Y_TSMX17_MY_4)index1;
                    fillingControlsFromCode = lastTimeIgnoreChanged;
        }


        _inputOption = (int)index1;
        CommonUI.LimitDescriptionHelper.SetLimitDescription(this, _inputOption, 3, 4);
        ELLATRO.ControlHelper.ComboBoxItem currentSelectedItem;
        currentSelectedItem = (ELLATRO.ControlHelper.ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
        if (currentSelectedItem != null)
        {
          if ((currentSelectedItem.Text == AppConst.HomeSwitchSensors.LimitOnly) &&
          ((index1 == AppEnum.InputOption2X0Y_TSMX17_MY_3.X3CWX4CCWLimitWhenClosed) ||

           (index1 == AppEnum.InputOption2X0Y_TSMX17_MY_3.X3CWX4CCWLimitWhenOpen) ||
           (index1 == AppEnum.InputOption2X0Y_TSMX17_MY_3.X3CWLimitWhenClosed) ||
           (index1 == AppEnum.InputOption2X0Y_TSMX17_MY_3.X3CWLimitWhenOpen) ||
           (index1 == AppEnum.InputOption2X0Y_TSMX17_MY_3.X3CCWX4CWLimitWhenClosed) ||
           (index1 == AppEnum.InputOption2X0Y_TSMX17_MY_3.X3CCWX4CWLimitWhenOpen) ||
           (index1 == AppEnum.InputOption2X0Y_TSMX17_MY_3.X3CCWLimitWhenClosed) ||
           (index1 == AppEnum.InputOption2X0Y_TSMX17_MY_3.X3CCWLimitWhenOpen)
          )
          )
          {
            ELLATRO.ControlHelper.ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, AppEnum.HomeSwitchForSSDCSimpleIOEtherCAT.X7.ToString());

          }
        }

      }

      if (fillingControlsFromCode)
      {

        return;
      }

      if (lgsPcESkQh.EnumInputOption1 == typeof(AppEnum.InputOption2X0Y_TSMX17_MY_3))
      {
        AppEnum.InputOption2X0Y_TSMX17_MY_3 _input1 = (AppEnum.InputOption2X0Y_TSMX17_MY_3)lgsPcESkQh.InputOption1;
        AppEnum.InputOption2X0Y_TSMX17_MY_4 _input2 = (AppEnum.InputOption2X0Y_TSMX17_MY_4)lgsPcESkQh.InputOption2;
        DataSyncHelper.SetControlDataSyncColor(lgsPcESkQh.IInputOption1BackColor, (int)_input1, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
        DataSyncHelper.SetControlDataSyncColor(lgsPcESkQh.IInputOption2BackColor, (int)_input2, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);

      }

    }

    private void DigitalInputSettings_InputOption2Changed(object e, System.EventArgs i)
    {
     
      
       
      if (lgsPcESkQh.InputOption1 == null || lgsPcESkQh.InputOption2 == null)
        return;

      int _inputOption = 0;

      if (lgsPcESkQh.EnumInputOption1 == typeof(AppEnum.InputOption2X0Y_TSMX17_MY_3))
      {
        AppEnum.InputOption2X0Y_TSMX17_MY_3 index1 = (AppEnum.InputOption2X0Y_TSMX17_MY_3)lgsPcESkQh.InputOption1;
        AppEnum.InputOption2X0Y_TSMX17_MY_4 index2 = (AppEnum.InputOption2X0Y_TSMX17_MY_4)lgsPcESkQh.InputOption2;

        if ((int)index1 != (int)index2)
        {
          bool lastTimeIgnoreChanged = fillingControlsFromCode;
                    fillingControlsFromCode = true;
          lgsPcESkQh.InputOption1 = (AppEnum.InputOption2X0Y_TSMX17_MY_3)index2;
                    fillingControlsFromCode = lastTimeIgnoreChanged;
        }



        _inputOption = (int)index2;
        CommonUI.LimitDescriptionHelper.SetLimitDescription(this, _inputOption, 3, 4);

        ELLATRO.ControlHelper.ComboBoxItem currentSelectedItem;
        currentSelectedItem = (ELLATRO.ControlHelper.ComboBoxItem)cmb_HomeSwitchSensors.SelectedItem;
        if (currentSelectedItem != null)
        {
          if ((currentSelectedItem.Text == AppConst.HomeSwitchSensors.LimitOnly) &&
            ((index2 == AppEnum.InputOption2X0Y_TSMX17_MY_4.X3CWX4CCWLimitWhenClosed) ||
             (index2 == AppEnum.InputOption2X0Y_TSMX17_MY_4.X3CWX4CCWLimitWhenOpen) ||
             (index2 == AppEnum.InputOption2X0Y_TSMX17_MY_4.X4CCWLimitWhenClosed) ||
             (index2 == AppEnum.InputOption2X0Y_TSMX17_MY_4.X4CCWLimitWhenOpen) ||
             (index2 == AppEnum.InputOption2X0Y_TSMX17_MY_4.X3CCWX4CWLimitWhenClosed) ||
             (index2 == AppEnum.InputOption2X0Y_TSMX17_MY_4.X3CCWX4CWLimitWhenOpen) ||
             (index2 == AppEnum.InputOption2X0Y_TSMX17_MY_4.X4CWLimitWhenClosed) ||
             (index2 == AppEnum.InputOption2X0Y_TSMX17_MY_4.X4CWLimitWhenOpen)
            )
            )
          {
            ELLATRO.ControlHelper.ComboBoxHelper.ShowDefaultText(cmb_HomeSwitchSensors, AppEnum.HomeSwitchForSSDCSimpleIOEtherCAT.X7.ToString());

          }
        }

      }

      if (fillingControlsFromCode)
      {

        return;
      }

      if (lgsPcESkQh.EnumInputOption1 == typeof(AppEnum.InputOption2X0Y_TSMX17_MY_3))
      {
        AppEnum.InputOption2X0Y_TSMX17_MY_3 _input1 = (AppEnum.InputOption2X0Y_TSMX17_MY_3)lgsPcESkQh.InputOption1;
        AppEnum.InputOption2X0Y_TSMX17_MY_4 _input2 = (AppEnum.InputOption2X0Y_TSMX17_MY_4)lgsPcESkQh.InputOption2;
        DataSyncHelper.SetControlDataSyncColor(lgsPcESkQh.IInputOption1BackColor, (int)_input1, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
        DataSyncHelper.SetControlDataSyncColor(lgsPcESkQh.IInputOption2BackColor, (int)_input2, AppSettings.CurrentAxisUIData.DEFINE_LIMITS.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);

      }

    }

    private void DigitalInputSettings_InputOption3Changed(object e, System.EventArgs i)
    {
     
      
       
      if (lgsPcESkQh.InputOption3 == null)
        return;

      AppEnum.InputOption3X0Y_TSMX24_MY_7 _generalPurposeInput = (AppEnum.InputOption3X0Y_TSMX24_MY_7)lgsPcESkQh.InputOption3;
      uc_InputStatus.SetItemText(6, System.String.Format("X7:{0}", AppConst.InputOutputDescription.GeneralPurpose));

      if (fillingControlsFromCode)
      {

        return;
      }

     DataSyncHelper.SetControlDataSyncColor(lgsPcESkQh.IInputOption3BackColor, 1, 1, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);

    }

    private void Control_Paint(object e, System.Windows.Forms.PaintEventArgs i)
    {

    }

    private void cmb_ECAxisSyncCount_SelectedIndexChanged(object e, System.EventArgs i)
    {
     
       
      if (fillingControlsFromCode)
      {
        return;
      }
      if (AppSettings.CurrentSelectedDriveModelInfo == null)
        return;
      if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
        return;
      if (AppSettings.Company == AppEnum.CompanyFlag.MW)
      {
        if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1)
        {
          if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN)
          {
            if (AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ETHERCAT_AXIS_SYNC == null)
              return;
            if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR <= 2)
            {
              AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ETHERCAT_AXIS_SYNC.Value = cmb_ECAxisSyncCount.SelectedIndex;
            }
            else if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 2)
            {
              AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.ETHERCAT_AXIS_SYNC.Value = cmb_ECAxisSyncCount.SelectedIndex;
            }
          }
        }
      }

    }

    private void OutputOptions_TachOutOptionChanged(object e, System.EventArgs i)
    {
      OutputOptions _parent = (OutputOptions)e;
      if (AppSettings.AxisInfoList.Count == 0)
        return;
      if (_parent != null)
      {
        AppEnum.TachOutOption _value = (AppEnum.TachOutOption)_parent.TachOutOption;

        int _valueInt = (int)_value;
        HMdPqftgKf.TachOutOption1 = _value;
        HMdPqftgKf.TachOutOption2 = _value;
        HMdPqftgKf.TachOutOption3 = _value;
        HMdPqftgKf.TachOutOption4 = _value;

        DataSyncHelper.SetControlDataSyncColor(HMdPqftgKf.ITachOut1BackColor, _valueInt, AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
        DataSyncHelper.SetControlDataSyncColor(HMdPqftgKf.ITachOut2BackColor, _valueInt, AppSettings.CurrentAxisUIData.MOTION_OUTPUT2.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
        DataSyncHelper.SetControlDataSyncColor(HMdPqftgKf.ITachOut3BackColor, _valueInt, AppSettings.CurrentAxisUIData.MOTION_OUTPUT3.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
        DataSyncHelper.SetControlDataSyncColor(HMdPqftgKf.ITachOut4BackColor, _valueInt, AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, System.Drawing.Color.White);
      }
    }

    private void chk_HiddenThisAxis_CheckedChanged(object e, System.EventArgs i)
    {
      if ((AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTOR_DETAIL.Value & 8) == 8)//(2^3)
      {
        if (!chk_HiddenThisAxis.Checked)
        {
          AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTOR_DETAIL.Value -= 8;
        }

      }
      else if ((AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTOR_DETAIL.Value & 8) != 8)
      {
        if (chk_HiddenThisAxis.Checked)
        {
          AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTOR_DETAIL.Value += 8;
        }
      }


            bool lastHiddenBeforeDownload = (AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTOR_DETAIL.Value & 8) == 8;
            bool hiddenAfterDownload = chk_HiddenThisAxis.Checked;
    }

    private void chk_RS485AddressVisible_CheckedChanged(object e, System.EventArgs i)
    {
      uc_CommunicationSettingsMSeries.RS485AddressVisible = ckcPWCxY18.Checked;
    }

     protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }

}
