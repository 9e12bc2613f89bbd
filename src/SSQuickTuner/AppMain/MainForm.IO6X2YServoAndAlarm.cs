/*
 * Event handlers on the main form that react when the user changes input 5, input 6, the
 * change-speed value or output 1 on this I/O settings page. Each handler first returns if its
 * option has no selection. If the layout helper reports this layout as visible, it rewrites that
 * signal's label in the status list. Then, except in debug mode (the change-speed handler has no
 * such check), it turns the drive's current parameter value from AppSettings.CurrentAxisUIData
 * into the combo's numbering. It passes that value and the UI selection to
 * DataSyncHelper.SetControlDataSyncColor, together with the shared AppSettings sync flags.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ELLATRO.UnifiedFirmwareDownloader;

using ELLATRO.Comm;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.WinControl;
using ELLATRO;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.ControlHelper;


using Exception = System.Exception;
namespace ELLATRO.SSQuickTuner.AppMain {
	public partial class MainForm : BaseForm {
        #region 变量

		#region 数字输入输出选项变更

        /// <summary>
        /// 输入信号5选项变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void INPUT_5_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
            // With no selection there is nothing to cast or compare, so both the status label and
            // the back colour keep their previous state.
            if (_ioSettings6X2Y_SS.InputOption5 == null) {
                return;
            }
            //Status
			AppEnum.WorkModeForAll tmpWorkMode = WorkMode;
			int tmpGeneralPur, tmpNormal;
            // Only the status labels depend on this layout being visible; the colour section
            // further down runs whether or not it is.
            if (_myInputOutputControlHelper.IOSettings6X2Y_SSVisible) {
                if (tmpWorkMode == AppEnum.WorkModeForAll.Velocity) {
    				AppEnum.InputOption6X2Y_SS_5ForVelocityMode tmp = (AppEnum.InputOption6X2Y_SS_5ForVelocityMode)_ioSettings6X2Y_SS.InputOption5;
    				if (tmp == AppEnum.InputOption6X2Y_SS_5ForVelocityMode.ChangeSpeedTo) {
    					// Status slots are zero-based, so slot 4 is input 5, just as slot 5 is
    					// input 6 in the next handler.
    					uc_InputStatus.SetItemText(4, string.Format(strInput5, AppConst.InputOutputDescription.ChangeSpeed));
    				} else {
    					uc_InputStatus.SetItemText(4, string.Format(strInput5, AppConst.InputOutputDescription.GeneralPurpose));
    				}
    			} else if (tmpWorkMode == AppEnum.WorkModeForAll.SCL && !cbx_Enable.Checked) {
    				AppEnum.InputOption6X2Y_SS_5ForSCLMode tmp = (AppEnum.InputOption6X2Y_SS_5ForSCLMode)_ioSettings6X2Y_SS.InputOption5;
    				if (tmp == AppEnum.InputOption6X2Y_SS_5ForSCLMode.NotUsedServoOff || tmp == AppEnum.InputOption6X2Y_SS_5ForSCLMode.NotUsedServoOn) {
    					uc_InputStatus.SetItemText(4, string.Format(strInput5, AppConst.InputOutputDescription.GeneralPurpose));
    				} else {
    					uc_InputStatus.SetItemText(4, string.Format(strInput5, AppConst.InputOutputDescription.ServoOn));
    				}
    			} else {
    				AppEnum.InputOption6X2Y_SS_5 tmp = (AppEnum.InputOption6X2Y_SS_5)_ioSettings6X2Y_SS.InputOption5;
    				if (tmp == AppEnum.InputOption6X2Y_SS_5.NotUsed) {
    					uc_InputStatus.SetItemText(4, string.Format(strInput5, AppConst.InputOutputDescription.GeneralPurpose));
    				} else {
    					uc_InputStatus.SetItemText(4, string.Format(strInput5, AppConst.InputOutputDescription.ServoOn));
    				}
                }
            }
            //UI
            if (this._isDebugMode) {
                return;
            }
			// tmpGeneralPur holds the drive's setting translated into this combo's numbering, and
			// tmpNormal holds the user's selection; the colour call compares the two.
			tmpGeneralPur = 0;
			tmpNormal = 0;

			if (tmpWorkMode == AppEnum.WorkModeForAll.Velocity) {
				AppEnum.InputOption6X2Y_SS_5ForVelocityMode tmp = (AppEnum.InputOption6X2Y_SS_5ForVelocityMode)_ioSettings6X2Y_SS.InputOption5;
				// The change-speed field is shown only in Velocity mode with ChangeSpeedTo
				// selected; the other two branches hide it.
				_ioSettings6X2Y_SS.ChangeSpeed5Visible = tmp == AppEnum.InputOption6X2Y_SS_5ForVelocityMode.ChangeSpeedTo;
                // Velocity mapping: SERVO_ENABLE 2 gives 2, any other value below 3 gives 1, and 3
                // or more gives 6 when TwoSpeeds_YN is set and 3 otherwise. For example,
                // SERVO_ENABLE 4 with TwoSpeeds_YN false gives 3.
                if(AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3) {
    				if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 2) {
    					tmpGeneralPur = 2;
    				} else {
    					tmpGeneralPur = 1;
    				}
                }else {
                    if(AppSettings.CurrentAxisUIData.TwoSpeeds_YN) {
                        tmpGeneralPur = 6;
                    } else {
                        tmpGeneralPur = 3;
                    }
                }
				tmpNormal = (int)tmp;
			} else if (tmpWorkMode == AppEnum.WorkModeForAll.SCL && !cbx_Enable.Checked) {
				_ioSettings6X2Y_SS.ChangeSpeed5Visible = false;
				// In SCL mode, OPERATION_MODE 5 or 10 takes precedence over SERVO_ENABLE and
				// always yields 5.
				if (AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 5 || AppSettings.CurrentAxisUIData.OPERATION_MODE.Value == 10) {
					tmpGeneralPur = 5;
				} else {
					// This mapping differs from the Velocity one: here only 1 gives 1, any other
					// value below 3 (0 included) gives 2, and 3 or more gives 3. So SERVO_ENABLE 0
					// gives 2 here but 1 in Velocity mode.
					if(AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3) {
						if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1) {
							tmpGeneralPur = 1;
						} else {
							tmpGeneralPur = 2;
						}
					}else {
                        tmpGeneralPur = 3;
                    }
					
				}
				tmpNormal = (int)(AppEnum.InputOption6X2Y_SS_5ForSCLMode)_ioSettings6X2Y_SS.InputOption5;
			} else {
				_ioSettings6X2Y_SS.ChangeSpeed5Visible = false;
				// Same SERVO_ENABLE mapping as the SCL branch, without the OPERATION_MODE
				// override.
				if(AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value < 3) {
    				if (AppSettings.CurrentAxisUIData.SERVO_ENABLE.Value == 1) {
    					tmpGeneralPur = 1;
    				} else {
    					tmpGeneralPur = 2;
    				}
                }else {
                    tmpGeneralPur = 3;
                }
			}
			// This assignment runs after every branch, so in all modes the compared UI value is
			// the selection converted through InputOption6X2Y_SS_5 to its integer.
			tmpNormal = (int)(AppEnum.InputOption6X2Y_SS_5)_ioSettings6X2Y_SS.InputOption5;
			// The UI value goes first and the drive value second, followed by the three
			// AppSettings sync flags and White.
			DataSyncHelper.SetControlDataSyncColor(_ioSettings6X2Y_SS.IInputOption5BackColor, tmpNormal, tmpGeneralPur, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// 输入信号6选项变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void INPUT_6_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
            if (_ioSettings6X2Y_SS.InputOption6 == null) {
                return;
            }
            //Status
            AppEnum.InputOption6X2Y_SS_6 input6SelItem = (AppEnum.InputOption6X2Y_SS_6)_ioSettings6X2Y_SS.InputOption6;
            // Slot 5 shows GeneralPurpose only for NotUsed; every other choice is labelled
            // ResetAlarm.
            if (_myInputOutputControlHelper.IOSettings6X2Y_SSVisible) {
                if (input6SelItem == AppEnum.InputOption6X2Y_SS_6.NotUsed) {
                    this.uc_InputStatus.SetItemText(5, string.Format(this.strInput6, AppConst.InputOutputDescription.GeneralPurpose));
                }else {
                    this.uc_InputStatus.SetItemText(5, string.Format(this.strInput6, AppConst.InputOutputDescription.ResetAlarm));
                }
            }
            //UI
            if(this._isDebugMode) {
                return;
            }
            int value4Normal = 0;
			int value4GeneralPur = 0;

			// ALARM_RESET is compared as it stands, with no translation, so the combo's numbering
			// is expected to equal the drive parameter's.
			value4GeneralPur = AppSettings.CurrentAxisUIData.ALARM_RESET.Value;
            value4Normal = (int)(AppEnum.InputOption6X2Y_SS_6)_ioSettings6X2Y_SS.InputOption6;
			DataSyncHelper.SetControlDataSyncColor(_ioSettings6X2Y_SS.IInputOption6BackColor, value4Normal, value4GeneralPur, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        /// <summary>
        /// 输入信号速度选项变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeSpeed3_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
            // The guard checks InputOption4 rather than the speed value itself, so the handler
            // does nothing while input 4 has no selection.
            if (_ioSettings6X2Y_SS.InputOption4 == null) {
                return;
            }
            //UI
            double value4Normal = AppSettings.CurrentAxisUIData.CHANGE_VM_VELOCITY.Value;
            double value4GeneralPur = _ioSettings6X2Y_SS.ChangeSpeed3;
			DataSyncHelper.SetControlDataSyncColor(_ioSettings6X2Y_SS.IChangeSpeed3BackColor, value4GeneralPur, value4Normal, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
        }

        #endregion

        #region 输出信号选项变更

        /// <summary>
        /// 输出信号1选项变更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OUTPUT_1_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
            // Both options are needed because the second enum branch also reads output 2 to decide
            // whether groupBox282 is shown.
            if (_ioSettings6X2Y_SS.OutputOption1 == null || _ioSettings6X2Y_SS.OutputOption2 == null) {
                return;
            }
            //Status
            if (_myInputOutputControlHelper.IOSettings6X2Y_SSVisible) {
                // EnumOutputOption1 records which enum type the output 1 combo holds; that choice
                // selects both the label set here and the code mapping in the colour section.
                if (_ioSettings6X2Y_SS.EnumOutputOption1 == typeof (AppEnum.OutputOption6X2Y_SS_1)) {
                    AppEnum.OutputOption6X2Y_SS_1 output1SelItem = (AppEnum.OutputOption6X2Y_SS_1)_ioSettings6X2Y_SS.OutputOption1;
                    AppEnum.OutputOption6X2Y_SS_2 output2SelItem = (AppEnum.OutputOption6X2Y_SS_2)_ioSettings6X2Y_SS.OutputOption2;
                    // The tach-out field is hidden in both branches, whatever output 1 is set to.
                    this._ioSettings6X2Y_SS.TachOut1Visible = false;
					if (this._myInputOutputControlHelper.IOSettings6X2Y_SSVisible) {
                        this.groupBox282.Visible = false;
                    }
                    // The motion-output field is shown only for the two in-position choices of
                    // this enum.
                    this._ioSettings6X2Y_SS.MotionOut1Visible = output1SelItem == AppEnum.OutputOption6X2Y_SS_1.ClosedWhenInPosition || output1SelItem == AppEnum.OutputOption6X2Y_SS_1.OpenWhenInPosition;
                    if (output1SelItem == AppEnum.OutputOption6X2Y_SS_1.NotUsed) {
                        this.uc_OutputStatus.SetItemText(0, string.Format(this.strOutput2, AppConst.InputOutputDescription.GeneralPurpose));
                    }else if (output1SelItem == AppEnum.OutputOption6X2Y_SS_1.ClosedOnFault || output1SelItem == AppEnum.OutputOption6X2Y_SS_1.OpenOnFault) {
                        this.uc_OutputStatus.SetItemText(0, string.Format(this.strOutput2, AppConst.InputOutputDescription.Fault));
                    }else if (output1SelItem == AppEnum.OutputOption6X2Y_SS_1.ClosedWhenMoving || output1SelItem == AppEnum.OutputOption6X2Y_SS_1.OpenWhenMoving) {
                        this.uc_OutputStatus.SetItemText(0, string.Format(this.strOutput2, AppConst.InputOutputDescription.Motion));
                    }else {
                        this.uc_OutputStatus.SetItemText(0, string.Format(this.strOutput2, AppConst.InputOutputDescription.InPos));
                    }
                }else {
                    AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS output1SelItem = (AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS)_ioSettings6X2Y_SS.OutputOption1;
                    AppEnum.OutputOption6X2Y_SS_2_103AForSSMOr102XForSS output2SelItem = (AppEnum.OutputOption6X2Y_SS_2_103AForSSMOr102XForSS)_ioSettings6X2Y_SS.OutputOption2;
                    this._ioSettings6X2Y_SS.TachOut1Visible = false;
					if (this._myInputOutputControlHelper.IOSettings6X2Y_SSVisible) {
                        // groupBox282 is shown when output 1 or output 2 is set to either static
                        // position error choice, so output 2's setting can reveal it.
                        this.groupBox282.Visible = output1SelItem == AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError || output1SelItem == AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS.OpenWhenInStaticPositionError || output2SelItem == AppEnum.OutputOption6X2Y_SS_2_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError || output2SelItem == AppEnum.OutputOption6X2Y_SS_2_103AForSSMOr102XForSS.OpenWhenInStaticPositionError;
                    }
                    // In this enum the motion-output field goes with the dynamic position error
                    // choices, which are labelled DynPE below.
                    this._ioSettings6X2Y_SS.MotionOut1Visible = output1SelItem == AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError || output1SelItem == AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError;
                    if (output1SelItem == AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS.NotUsed) {
                        this.uc_OutputStatus.SetItemText(0, string.Format(this.strOutput2, AppConst.InputOutputDescription.GeneralPurpose));
                    }else if (output1SelItem == AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS.ClosedOnFault || output1SelItem == AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS.OpenOnFault) {
                        this.uc_OutputStatus.SetItemText(0, string.Format(this.strOutput2, AppConst.InputOutputDescription.Fault));
                    }else if (output1SelItem == AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS.ClosedWhenInDynamicPositionError || output1SelItem == AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS.OpenWhenInDynamicPositionError) {
                        this.uc_OutputStatus.SetItemText(0, string.Format(this.strOutput2, AppConst.InputOutputDescription.DynPE));
                    }else {
                        this.uc_OutputStatus.SetItemText(0, string.Format(this.strOutput2, AppConst.InputOutputDescription.InPos));
                    }
                }
            }
            //UI
            if(this._isDebugMode) {
                return;
            }
            // The colour mapping is chosen by the same enum-type test as the labels, so the drive
            // code lines up with the numbering the combo uses.
            if (_ioSettings6X2Y_SS.EnumOutputOption1 == typeof (AppEnum.OutputOption6X2Y_SS_1)) {
				AppEnum.OutputOption6X2Y_SS_1 output1SelItem = (AppEnum.OutputOption6X2Y_SS_1)_ioSettings6X2Y_SS.OutputOption1;

				int value4GeneralPur = 0;
                // An ALARM_OUTPUT value of 2 or less is used directly. Otherwise MOTION_OUTPUT1
                // maps 2 to 4, 1 to 5, 9 to 9, 10 to 10 and anything else to 3. For example,
                // ALARM_OUTPUT 3 with MOTION_OUTPUT1 1 gives 5.
                if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value <= 2) {
					value4GeneralPur = AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value;
				} else {
                    if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 2) {
                        value4GeneralPur = 4;
                    }else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 1) {
                        value4GeneralPur = 5;
                    }else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 9) {
                        value4GeneralPur = 9;
                    }else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 10) {
                        value4GeneralPur = 10;
                    }else {
                        value4GeneralPur = 3;
                    }
				}
                int value4Normal = (int)(AppEnum.OutputOption6X2Y_SS_1)_ioSettings6X2Y_SS.OutputOption1;
                DataSyncHelper.SetControlDataSyncColor(_ioSettings6X2Y_SS.IOutputOption1BackColor, value4Normal, value4GeneralPur, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }else {
                AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS output1SelItem = (AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS)_ioSettings6X2Y_SS.OutputOption1;

				int value4GeneralPur = 0;
                if (AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value <= 2) {
					value4GeneralPur = AppSettings.CurrentAxisUIData.ALARM_OUTPUT.Value;
				} else {
                    // Same structure as the first enum, but MOTION_OUTPUT1 2 and 1 map to 6 and 7
                    // instead of 4 and 5. For example, ALARM_OUTPUT 3 with MOTION_OUTPUT1 2 gives
                    // 6 here but 4 under the first enum.
                    if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 2) {
                        value4GeneralPur = 6;
                    }else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 1) {
                        value4GeneralPur = 7;
                    }else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 9) {
                        value4GeneralPur = 9;
                    }else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT1.Value == 10) {
                        value4GeneralPur = 10;
                    }else {
                        value4GeneralPur = 3;
                    }

				}
                int value4Normal = (int)(AppEnum.OutputOption6X2Y_SS_1_103AForSSMOr102XForSS)_ioSettings6X2Y_SS.OutputOption1;
                DataSyncHelper.SetControlDataSyncColor(_ioSettings6X2Y_SS.IOutputOption1BackColor, value4Normal, value4GeneralPur, AppSettings.DataSyn, AppSettings.DataSynOK, AppSettings.DataChanged, Color.White);
            }
        }

		#endregion

		#endregion

        /// <summary>
        /// When set, the I/O handlers of this layout only relabel and leave the sync colour as it is.
        /// </summary>
        private bool _isDebugMode;

        /// <summary>
        /// Tells which I/O layout the selected drive uses.
        /// </summary>
        private InputOutputControlHelper _myInputOutputControlHelper => ioLayoutHelper;

        /// <summary>
        /// The status text of input 5; {0} is the input's function.
        /// </summary>
        private string strInput5 => Properties.Resources.string_input05;

        /// <summary>
        /// The status text of input 6; {0} is the input's function.
        /// </summary>
        private string strInput6 => Properties.Resources.string_input06;

        /// <summary>
        /// The status text of output 2; {0} is the output's function.
        /// </summary>
        private string strOutput2 = "Output 2 ({0})";
    }
}
