/*
 * Holds the main form's handlers for motor selection, inertia detection, motor current fields and
 * filter spin boxes. SelectMotor opens a step-drive motor editor or a motor selection dialog.
 * After a change of model it can load default gains from AppSettings.DefaultPIDParaTable, then
 * rebuilds current and speed limits and refills the fields from AppSettings. The filter handlers
 * snap a typed value to one the drive can hold by converting it to an integer count and back,
 * raising fillingControlsFromCode while writing so they do not run again on their own change. Most
 * handlers then colour their field by comparing the live value with the AxisInfoListOriginal
 * snapshot through DataSyncHelper.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ELLATRO.ControlHelper;
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.SSQuickTuner.AppMain.CommonUI;
using ELLATRO.WinControl;

using ZedGraph;

namespace ELLATRO.SSQuickTuner.AppMain
{
    public partial class MainForm : BaseForm
    {
        /// <summary>
        /// Acts only when GoCqm732aI has index 2 selected: it focuses the command entry of
        /// uc_SCLTerminal and sets whether kyG9Ha2EnA is shown.
        /// </summary>
        private void PEFaultFocus(object sender, EventArgs e)
        {
            if (GoCqm732aI.SelectedIndex == 2)
            {
                uc_SCLTerminal.SetFocusToCommand();

                // kyG9Ha2EnA is hidden only for EtherCAT drives whose series is not exactly
                // "F2-HS"; any other drive, EtherCAT or not, shows it.
                if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN && !AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("F2-HS"))
                {
                    kyG9Ha2EnA.Visible = false;
                }
                else
                {
                    kyG9Ha2EnA.Visible = true;
                }
            }
        }
        /// <summary>
        /// Runs inertia detection only after the user confirms with OK, then shows a value derived
        /// from the gain the drive returns.
        /// </summary>
        private void InertiaDetect(object sender, EventArgs e)
        {
            string strQuestion = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.MakeSureInertiaDetect.ToString());
            if (MessageBox.Show(strQuestion, AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Confirm.ToString()), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The main timer stays stopped for the whole exchange and pending input is
                // discarded, so the reply read below belongs to the commands sent here.
                tmr_Main.Stop();
                AppSettings.CurrentCommunicationWrapper.DiscardInBuffer();
                CommunicationHelper.ExecuteSCLCommand(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(60082), 50);
                Thread.Sleep(50);
                string sInertiaGain = CommunicationHelper.ExecuteSCLCommandWithData(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(60092), OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(60100), 50);
                int iInertiaGain = 0;
                // A reply that is not an integer leaves iInertiaGain at 0, so the zero branch
                // below also covers failed reads and avoids dividing by zero.
                int.TryParse(sInertiaGain, out iInertiaGain);
                if (iInertiaGain <= 0)
                {
                    xxBqdLtqsL.Text = string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(60110), 0);
                }
                else
                {
                    // The shown value is 32767 divided by the gain, e.g. a gain of 100 gives
                    // 327.67 and a gain of 32767 gives 1.0.
                    xxBqdLtqsL.Text = string.Format(OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(60110), 32767.0 / iInertiaGain);
                }
                tmr_Main.Start();
            }
        }
        /// <summary>
        /// Step drives get MotorEditorForm; other drives get MotorSelectForm, whose result is
        /// copied back into the motor, current, speed, acceleration and position fault fields.
        /// </summary>
        private void SelectMotor(object sender, EventArgs e)
        {
            if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
            {
                // The editor starts from the motor name now shown in ypNWTEKtZa.
                MotorEditorForm frm = new MotorEditorForm(ypNWTEKtZa.Text);
                frm.IntegratedMotor_YN = AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN;
                frm.ExistsEncoder = AppSettings.CurrentSelectedDriveModelInfo.EncoderOption_YN;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // For non-integrated step drives the current fields and motor name are
                    // reloaded from AppSettings.CurrentAxisUIData. The name comes from
                    // StdMotorName or CustomMotorName depending on StandardMotor_YN.
                    if (!AppSettings.CurrentSelectedDriveModelInfo.Integrated_YN)
                    {
                        XbKhPVIsTR.Value = AppSettings.CurrentAxisUIData.MAX_CURRENT.Value;
                        sfFhv3BDFB.Value = AppSettings.CurrentAxisUIData.IDLE_CURRENT.Value;
                        if (AppSettings.CurrentAxisUIData.StandardMotor_YN)
                        {
                            ypNWTEKtZa.Text = AppSettings.CurrentAxisUIData.StdMotorName.Trim();
                        }
                        else
                        {
                            ypNWTEKtZa.Text = AppSettings.CurrentAxisUIData.CustomMotorName.Trim();
                        }
                        chk_MotorTurnBack.Checked = AppSettings.CurrentAxisUIData.MotorTurnBack_YN;
                    }
                    // Runs the max acceleration handler for integrated and non-integrated drives
                    // alike.
                    nlM4cM7Vwf(null, null);
                }

            }
            else
            {
                int driveSeriesType = 0;
                // Drives without OM3 support are always treated as series type 2; others take the
                // type chosen in zichWTGsBo.
                if (!AppSettings.CurrentSelectedDriveModelInfo.SupportOM3Mode_YN)
                {
                    driveSeriesType = 2;
                }
                else
                {
                    driveSeriesType = Convert.ToInt32(zichWTGsBo.SelectedValue);
                }

                // The on-screen current values are stored in AppSettings before the dialog opens,
                // because after OK the same fields are refilled from AppSettings.
                AppSettings.MaxCurrent = XbKhPVIsTR.Value;
                AppSettings.MaxPeakCurrent = AvKh1Y3CRm.Value;
                AppSettings.IdleCurrent = sfFhv3BDFB.Value;
                // When neither position fault radio button is checked, AppSettings.PFValue keeps
                // its previous value.
                if (rb_PEFaultUsed.Checked)
                {
                    AppSettings.PFValue = Convert.ToInt32(jSVWGPnVJC.Value);
                }
                else if (rb_PEFaultNotUsed.Checked)
                {
                    AppSettings.PFValue = 0;
                }
                MotorSelectForm frm = new MotorSelectForm(AppState.DriveIsConnected, driveSeriesType, Convert.ToInt32(ptTWHNia3I.Value), Convert.ToInt32(jSVWGPnVJC.Value));
                UnitHelper.SetVelocityAccelDecelUnitMode(frm, AppSettings.RPSUnitMode);
                frm.MotorTurnBack = chk_MotorTurnBack.Checked;
                // The stored WithoutProbing setting is passed on only for series type 2; every
                // other type opens the dialog with it false.
                if (driveSeriesType == 2)
                {
                    frm.WithoutProbing = AppSettings.WithoutProbing;
                }
                else
                {
                    frm.WithoutProbing = false;
                }
                frm.MotorModel = ypNWTEKtZa.Text.Trim();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The old and new names are compared before ypNWTEKtZa is overwritten, so
                    // default gains are loaded only when the model really changes.
                    bool blnChangeMotorModel = (ypNWTEKtZa.Text.Trim() != frm.MotorModel.Trim());
                    ypNWTEKtZa.Text = frm.MotorModel.Trim();
                    if (blnChangeMotorModel)
                    {
                        DataRow[] dr;
                        // Single quotes are doubled because the name is placed inside a quoted
                        // literal of a DataTable.Select filter expression.
                        string motorFilterValue = ypNWTEKtZa.Text.Replace("'", "''");
                        // AMP builds look the model up in the MOTOR_MODEL column; all others use
                        // MMODEL_TX.
                        if (AppSettings.Company == AppEnum.CompanyFlag.AMP)
                        {
                            dr = AppSettings.DefaultPIDParaTable.Select(string.Format("MOTOR_MODEL = '{0}'", motorFilterValue));
                        }
                        else
                        {
                            dr = AppSettings.DefaultPIDParaTable.Select(string.Format("MMODEL_TX = '{0}'", motorFilterValue));
                        }
                        // Defaults are applied only when exactly one row matches; no match or
                        // several matches leave the current gains untouched.
                        if (dr.Length == 1)
                        {
                            // fillingControlsFromCode is forced to false while the gain handlers
                            // below run so that they do not return early, then the saved value is
                            // put back.
                            bool flag = fillingControlsFromCode;
                            fillingControlsFromCode = false;
                            // In full closed loop mode only the FC_ gains are set from the
                            // F-prefixed columns; otherwise only the plain gains are set from the
                            // unprefixed columns.
                            if (AppSettings.InFullClosedLoopMode)
                            {
                                twvqzgNMWj.FC_VelocityGain = Convert.ToInt32(dr[0]["FVELOCITY_GAIN"]);
                                twvqzgNMWj.FC_VelocityIntegGain = Convert.ToInt32(dr[0]["FVELOCITY_INTEGRATION_GAIN"]);
                                twvqzgNMWj.FC_VelocityPIDOutputFilter = Convert.ToInt32(dr[0]["FVELOCITY_PID_OUTPUT_FILTER"]);
                                twvqzgNMWj.FC_VelocityInertiaFFGain = Convert.ToInt32(dr[0]["FVELOCITY_INERTIA_FEEDFORWARD_GAIN"]);
                                twvqzgNMWj.FC_PositionProportionalGain = Convert.ToInt32(dr[0]["FPOSITION_PROPORTIONAL_GAIN"]);
                                twvqzgNMWj.FC_PositionDerivativeGain = Convert.ToInt32(dr[0]["FPOSITION_DERIVATIVE_GAIN"]);
                                twvqzgNMWj.FC_PositionDerivativeFilter = Convert.ToInt32(dr[0]["FPOSITION_DERIVATIVE_FILTER"]);
                            }
                            else
                            {
                                twvqzgNMWj.VelocityGain = Convert.ToInt32(dr[0]["VELOCITY_GAIN"]);
                                twvqzgNMWj.VelocityIntegGain = Convert.ToInt32(dr[0]["VELOCITY_INTEGRATION_GAIN"]);
                                twvqzgNMWj.VelocityPIDOutputFilter = Convert.ToInt32(dr[0]["VELOCITY_PID_OUTPUT_FILTER"]);
                                twvqzgNMWj.VelocityInertiaFFGain = Convert.ToInt32(dr[0]["VELOCITY_INERTIA_FEEDFORWARD_GAIN"]);
                                twvqzgNMWj.PositionProportionalGain = Convert.ToInt32(dr[0]["POSITION_PROPORTIONAL_GAIN"]);
                                twvqzgNMWj.PositionDerivativeGain = Convert.ToInt32(dr[0]["POSITION_DERIVATIVE_GAIN"]);
                                twvqzgNMWj.PositionDerivativeFilter = Convert.ToInt32(dr[0]["POSITION_DERIVATIVE_FILTER"]);
                            }

                            // All fourteen gain handlers run with a null sender, both the plain
                            // and the full closed loop set, whatever the loop mode.
                            goHnCBQXiB(null, null);
                            tK1nVK4HiU(null, null);
                            Vhkn1tEf6V(null, null);
                            jTGnbUokKU(null, null);
                            R4Dnx5iwa2(null, null);
                            E6YnAoZUsA(null, null);
                            Ss1nF3s398(null, null);
                            JFIcxkrikU(null, null);
                            qwMcFlg50v(null, null);
                            JA9cAbPvua(null, null);
                            YZTcKBohM1(null, null);
                            Wolcbgpmqf(null, null);
                            HWLc1v57s0(null, null);
                            ftrcV7bRck(null, null);
                            fillingControlsFromCode = flag;
                        }
                    }

                    // An empty motor name clears CurrentSelectedMotorInfo; otherwise its default
                    // parameters are looked up. errInfo is filled by reference but not read here.
                    if (ypNWTEKtZa.Text.Length > 0)
                    {
                        DefaultPIDPara defaultPara = new DefaultPIDPara();
                        string errInfo = string.Empty;
                        string EDrive = string.Empty;
                        // EtherCAT drives whose series does not start with "DCGT-E-" use a coded
                        // string for the lookup; every other drive uses "EIP".
                        if (AppSettings.CurrentSelectedDriveModelInfo.IsEtherCat_YN && !AppSettings.CurrentSelectedDriveModelInfo.Series_TX.StartsWith("DCGT-E-"))
                        {
                            EDrive = OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(42206);
                        }
                        else
                        {
                            //for EDrive,the default is EIP
                            EDrive = "EIP";
                        }
                        AppSettings.CurrentSelectedMotorInfo = defaultPara.GetDefaultPIDParaInfo(ypNWTEKtZa.Text, AppSettings.CurrentDriveSupportMotorSerial, EDrive, ref errInfo);
                    }
                    else
                    {
                        AppSettings.CurrentSelectedMotorInfo = null;
                    }

                    // The current and speed limits are recomputed for the new motor before the
                    // fields below are refilled from AppSettings.
                    ULProcE5tt();
                    l274lO0nSE();
                    // After a confirmed selection WithoutProbing becomes true for series type 2
                    // and false for every other type.
                    if (driveSeriesType == 2)
                    {
                        AppSettings.WithoutProbing = true;
                    }
                    else
                    {
                        AppSettings.WithoutProbing = false;
                    }
                    chk_MotorTurnBack.Checked = frm.MotorTurnBack;
                    // Called with a null sender, so it updates the direction bit and colour
                    // without asking about a power cycle.
                    ChangeChkOptionSmallRadioButton(null, null);

                    // Each field is written and its handler then called with a null sender, so the
                    // colours match the new values.
                    nud_MaxSpeed.Value = AppSettings.MaxSpeed;
                    ChangeControlState(null, null);
                    nud_MaxAccel.Value = AppSettings.MaxAccel;
                    nlM4cM7Vwf(null, null);

                    XbKhPVIsTR.Value = AppSettings.MaxCurrent;
                    MaxCurrentChangeList(null, null);
                    AvKh1Y3CRm.Value = AppSettings.MaxPeakCurrent;
                    PeakCurrentChangeList(null, null);
                    sfFhv3BDFB.Value = AppSettings.IdleCurrent;
                    IdleCurrentChangeList(null, null);

                    // A PFValue of 0 selects the "not used" radio button and shows the dialog's
                    // PFValue; any other value selects "used" and shows the stored value.
                    if (AppSettings.PFValue == 0)
                    {
                        rb_PEFaultNotUsed.Checked = true;
                        jSVWGPnVJC.Value = frm.PFValue;
                    }
                    else
                    {
                        rb_PEFaultUsed.Checked = true;
                        jSVWGPnVJC.Value = AppSettings.PFValue;
                    }
                    S8f47iwV7E(null, null);
                    ycV7y6xv0Y(null, null);

                    // Multi-axis drives also copy the new limits and motor into the AxisInfoList
                    // entry of the selected axis. CurrentSelectAxis counts from 1, hence the minus
                    // one.
                    if (AppSettings.CurrentSelectedDriveModelInfo.AxisNumber_NR > 1)
                    {
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MAX_CURRENT.Value = AppSettings.MaxCurrent;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.PEAK_CURRENT.Value = AppSettings.MaxPeakCurrent;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MAX_ACCEL.Value = AppSettings.MaxAccel;
                        AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MAX_VELOCITY.Value = AppSettings.MaxSpeed;
                        if (AppSettings.CurrentSelectedMotorInfo != null)
                        {
                            AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTOR_FLAG.Value = AppSettings.CurrentSelectedMotorInfo.MotorFlag_ID;
                            AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTOR_MODEL.Value = AppSettings.CurrentSelectedMotorInfo.MotorName_CD;
                        }
                        else
                        {
                            // When no motor info was found, the axis gets motor flag 41 and an
                            // empty model name.
                            AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTOR_FLAG.Value = 41;
                            AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTOR_MODEL.Value = string.Empty;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Keeps bit 0x8000 of the axis MOTOR_DETAIL equal to chk_MotorTurnBack, then colours the
        /// checkbox against the original snapshot.
        /// </summary>
        private void ChangeChkOptionSmallRadioButton(object sender, EventArgs e)
        {
            // The bit is added or removed only when it disagrees with the checkbox, so repeated
            // calls never add it twice; e.g. 0x0012 with the box checked becomes 0x8012, and
            // calling again leaves it unchanged.
            if ((AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTOR_DETAIL.Value & 0x8000) == 0x8000)//motorTurnBack想设为false
            {
                if (chk_MotorTurnBack.Checked == false)
                {
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTOR_DETAIL.Value = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTOR_DETAIL.Value - 0x8000;
                }
            }
            else if ((AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTOR_DETAIL.Value & 0x8000) != 0x8000)//motorTurnBack想设为true
            {
                if (chk_MotorTurnBack.Checked == true)
                {
                    AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTOR_DETAIL.Value = AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTOR_DETAIL.Value + 0x8000;
                }
            }

            bool blnBeforeMotorTurnBack = (AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MOTOR_DETAIL.Value & 0x8000) == 0x8000;
            bool blnAfterMotorTurnBack = chk_MotorTurnBack.Checked;
            // Only user-raised events (non-null sender) ask about a power cycle, and only when the
            // checkbox now differs from the original bit.
            if (sender != null)
            {
                if (blnBeforeMotorTurnBack != blnAfterMotorTurnBack)
                {
                    string strInfomation = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.Info.ToString());
                    string strAsk = AppSettings.GlobalLanguageHelper.GetMessage(AppEnum.DefinedMessage.NeedToRecyclePower.ToString());
                    if (MessageBox.Show(strAsk, strInfomation, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                    {
                        // Answering No returns before MotorTurnBack_YN and the checkbox colour are
                        // updated.
                        this.DialogResult = DialogResult.None;
                        return;
                    }
                }
            }
            //只需后台修改,其余的重启才能生效
            if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
            {
                // MotorTurnBack_YN is updated only for step drives.
                AppSettings.AxisInfoList[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MotorTurnBack_YN = chk_MotorTurnBack.Checked;
            }

            DataSyncHelper.SetControlDataSyncColor(
                chk_MotorTurnBack,
                blnAfterMotorTurnBack,
                blnBeforeMotorTurnBack,
                AppSettings.DataSyn,
                AppSettings.DataSynOK,
                AppSettings.DataChanged,
                Color.Transparent
                );
        }
        /// <summary>
        /// Colours the max current field by comparing the axis MAX_CURRENT value, not the field's
        /// own value, with the original snapshot.
        /// </summary>
        private void MaxCurrentChangeList(object sender, EventArgs e)
        {
            // Returns while fields are being filled from code or before any axis data is loaded.
            if (fillingControlsFromCode || AppSettings.CurrentAxisUIData == null)
            {
                return;
            }

            DataSyncHelper.SetControlDataSyncColor(
                XbKhPVIsTR,
                AppSettings.CurrentAxisUIData.MAX_CURRENT.Value,
                AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.MAX_CURRENT.Value,
                AppSettings.DataSyn,
                AppSettings.DataSynOK,
                AppSettings.DataChanged,
                Color.White
                );
        }
        /// <summary>
        /// Colours the peak current field the same way, except when no PEAK_CURRENT entry exists or
        /// the drive is a step drive, where nothing is done.
        /// </summary>
        private void PeakCurrentChangeList(object sender, EventArgs e)
        {
            if (fillingControlsFromCode || AppSettings.CurrentAxisUIData == null)
            {
                return;
            }
            if (AppSettings.CurrentAxisUIData.PEAK_CURRENT == null)
            {
                return;
            }
            if (!AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
            {
                DataSyncHelper.SetControlDataSyncColor(
                AvKh1Y3CRm,
                AppSettings.CurrentAxisUIData.PEAK_CURRENT.Value,
                AppSettings.AxisInfoListOriginal[AppSettings.CurrentSelectAxis - 1].OneAxisUIData.PEAK_CURRENT.Value,
                AppSettings.DataSyn,
                AppSettings.DataSynOK,
                AppSettings.DataChanged,
                Color.White);
            }
        }
        /// <summary>
        /// Snaps the typed position fault filter value to one that survives a round trip through
        /// the drive's count, then colours the field against ANALOG_FILTER_GAIN.
        /// </summary>
        private void PEFaultFilterChanged(object sender, EventArgs e)
        {
            if (fillingControlsFromCode)
            {
                return;
            }
            if (AppSettings.CurrentAxisUIData.ANALOG_FILTER_GAIN == null)
            {
                return;
            }


            int fFreCurr = Convert.ToInt32(S6p9lu0AiS.Value);
            int fFreCurr1 = fFreCurr;
            // Frequency to count and back: 500 gives 1400/500 + 2.2 = 5.0 and 72090/5.0 = 14418,
            // which maps back to exactly 500. A value of 0 passes through double infinities and
            // comes back as 0 without throwing.
            fFreCurr1 = (int)Math.Round((72090.0 / (1400.0 / fFreCurr1 + 2.2)));
            fFreCurr1 = (int)Math.Round((1400.0 / (72090.0 / fFreCurr1 - 2.2)));//算出滤波器有效的值来

            //直接修改会导致在fillingControlsFromCode=false的情况下会触发PEFaultFilterChanged函数，需要使其在修改前fillingControlsFromCode=true
            var tempFlag = fillingControlsFromCode;
            // Raising fillingControlsFromCode while writing the snapped value back keeps this handler from
            // running again on its own change. The old flag is then put back, not forced to false.
            fillingControlsFromCode = true;
            // Writes the snapped value back to S6p9lu0AiS.
            S6p9lu0AiS.Value = fFreCurr1;
            fillingControlsFromCode = tempFlag;

            DataSyncHelper.SetControlDataSyncColor(
                S6p9lu0AiS,
                S6p9lu0AiS.Value,
                AppSettings.CurrentAxisUIData.ANALOG_FILTER_GAIN.Value,
                AppSettings.DataSyn,
                AppSettings.DataSynOK,
                AppSettings.DataChanged,
                Color.White);
        }

        /// <summary>
        /// Steps up to the next value the round trip can produce, because a plain +1 can snap back
        /// to the current value.
        /// </summary>
        private void PEFaultFilterUpClick(object sender, EventArgs e)
        {
            if (S6p9lu0AiS.Value < S6p9lu0AiS.Maximum)
            {
                int fFreCurr = Convert.ToInt32(S6p9lu0AiS.Value);
                int iCurr = fFreCurr;
                int iToP = 0;
                // The loop keeps raising the candidate until its round-tripped value is strictly
                // greater than the starting value; that value becomes the new one.
                do
                {
                    iCurr++;
                    iToP = (int)Math.Round((72090.0 / (1400.0 / iCurr + 2.2)));
                    iToP = (int)Math.Round((1400.0 / (72090.0 / iToP - 2.2)));

                } while (iToP <= fFreCurr);
                S6p9lu0AiS.Value = iToP;
            }
        }

        /// <summary>
        /// Mirror of the up step: the candidate is lowered until its round-tripped value is
        /// strictly below the starting value.
        /// </summary>
        private void PEFaultFilterDownClick(object sender, EventArgs e)
        {
            if (S6p9lu0AiS.Value > S6p9lu0AiS.Minimum)
            {
                int fFreCurr = Convert.ToInt32(S6p9lu0AiS.Value);
                int iCurr = fFreCurr;
                int iToP = 0;
                do
                {
                    iCurr--;
                    iToP = (int)Math.Round((72090.0 / (1400.0 / iCurr + 2.2)));
                    iToP = (int)Math.Round((1400.0 / (72090.0 / iToP - 2.2)));

                } while (iToP >= fFreCurr);
                S6p9lu0AiS.Value = iToP;
            }
        }

        /// <summary>
        /// 输入滤波改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CommondFilterChange(object sender, EventArgs e)
        {
            // Code-driven fills skip the snapping entirely, including the colouring at the end.
            if (fillingControlsFromCode)
            {
                return;
            }
            // Each drive family uses its own count formula; the value is turned into an integer
            // window count and rebuilt from it, so only values the count can express remain.
            if ((AppSettings.CurrentSelectedDriveModelInfo != null) && (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("AC/DCS") || AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("SV-X")))
            {
                // For AC/DCS and SV-X, 1.0 gives (80 - 2) / 3 + 0.5 = 26.5, so the count is 26 and
                // the value (3 * 26 + 2) / 80 = 1.0; 1.2 gives 31 and snaps to 95/80, about 1.19.
                int iDelayCnt = (int)((80 * IuO9XGsLcf.Value - 2) / 3 + 0.5);//计算出输入滤波窗口值
                var tempFlag = fillingControlsFromCode;
                fillingControlsFromCode = true;
                IuO9XGsLcf.Value = Math.Round((3 * iDelayCnt + 2) / (double)80, 3);
                fillingControlsFromCode = tempFlag;
            }
            else if ((AppSettings.CurrentSelectedDriveModelInfo != null) && (AppSettings.CurrentSelectedDriveModelInfo.Series_TX.Equals("DC/2PE") || AppSettings.CurrentSelectedDriveModelInfo.AbsoluteEncoder_YN))
            {
                // For DC/2PE or absolute-encoder drives, 1.0 gives (100 - 1) / 3 - 0.5 = 32.5, so
                // the count is 32 and the value (3 * 33 + 1) / 100 = 1.0.
                int iDelayCnt = (int)((100 * IuO9XGsLcf.Value - 1) / 3 - 0.5);//计算出输入滤波窗口值
                var tempFlag = fillingControlsFromCode;
                fillingControlsFromCode = true;
                IuO9XGsLcf.Value = (3 * (iDelayCnt + 1) + 1) / (double)100;
                fillingControlsFromCode = tempFlag;
            }
            else
            {
                // For other drives, 1.0 gives (60 - 1) / 3 - 0.5 ≈ 19.17, so the count is 19 and
                // the value becomes 61/60 ≈ 1.017. Entering that value again yields the same
                // count, so it is stable.
                int iDelayCnt = (int)((60 * IuO9XGsLcf.Value - 1) / 3 - 0.5);//计算出输入滤波窗口值
                var tempFlag = fillingControlsFromCode;
                fillingControlsFromCode = true;
                IuO9XGsLcf.Value = (3 * (iDelayCnt + 1) + 1) / (double)60;
                fillingControlsFromCode = tempFlag;
            }

            // The second field shows 1000 / (2 * value), e.g. 1.0 gives 500.
            UAi92xspk4.Value = 1000.0 / (2.0 * IuO9XGsLcf.Value);

            //控制DataSyn的显示颜色
            DataSyncHelper.SetControlDataSyncColor(
                IuO9XGsLcf,
                Math.Round(IuO9XGsLcf.Value, 3),
                Math.Round(AppSettings.CurrentAxisUIData.InputNoiseFilter, 3),
                AppSettings.DataSyn,
                AppSettings.DataSynOK,
                AppSettings.DataChanged,
                Color.White);
            DataSyncHelper.SetControlDataSyncColor(
                UAi92xspk4,
                Math.Round(IuO9XGsLcf.Value, 3),
                Math.Round(AppSettings.CurrentAxisUIData.InputNoiseFilter, 3),
                AppSettings.DataSyn,
                AppSettings.DataSynOK,
                AppSettings.DataChanged,
                Color.White);
        }

        /// <summary>
        /// RAW滤波改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RAWFilterChange(object sender, EventArgs e)
        {
            // When called during a code fill the value is only coloured; otherwise it is first
            // snapped through an integer count.
            if (fillingControlsFromCode)
            {
                DataSyncHelper.SetControlDataSyncColor(
                OX4hjVMtZw,
                Math.Round(OX4hjVMtZw.Value, 2),
                Math.Round(AppSettings.CurrentAxisUIData.InputNoiseFilter, 2),
                AppSettings.DataSyn,
                AppSettings.DataSynOK,
                AppSettings.DataChanged,
                Color.White);
            }
            else
            {

                int fFreCurr = 0;
                // Step drives use count = 6000 / value, and the value is rebuilt as 6000 / count;
                // e.g. 70 gives 85.7, rounded to 86, and becomes about 69.77.
                if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                {
                    fFreCurr = Convert.ToInt32(6000.0 / (OX4hjVMtZw.Value));
                }
                else
                {
                    // Other drives use count = (40000 / value - 2) / 10 and value = 40000 / (10 *
                    // count + 2); e.g. 100 gives 39.8, rounded to 40, and becomes about 99.50.
                    fFreCurr = Convert.ToInt32(((40000.0 / (OX4hjVMtZw.Value)) - 2) / 10);
                }
                var tempFlag = fillingControlsFromCode;
                // Raised while writing so this handler, if raised by the write, only recolours
                // instead of snapping again.
                fillingControlsFromCode = true;

                if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                {
                    OX4hjVMtZw.Value = (120000.0 / (10 * fFreCurr) / 2);
                }
                else
                {
                    OX4hjVMtZw.Value = 40000.0 / (10 * fFreCurr + 2);
                }

                fillingControlsFromCode = tempFlag;

                DataSyncHelper.SetControlDataSyncColor(
                OX4hjVMtZw,
                Math.Round(OX4hjVMtZw.Value, 2),
                Math.Round(AppSettings.CurrentAxisUIData.InputNoiseFilter, 2),
                AppSettings.DataSyn,
                AppSettings.DataSynOK,
                AppSettings.DataChanged,
                Color.White);
            }
        }

        /// <summary>
        /// RAW滤波增加值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nud_RAWFilter_UpArrowPressed(object sender, EventArgs e)
        {
            if (fillingControlsFromCode)
            {
                return;
            }
            // Raises the RAW filter to the next value the count formulas can express; does nothing
            // at the maximum or during a code fill.
            if (OX4hjVMtZw.Value < OX4hjVMtZw.Maximum)
            {
                double currentValue = OX4hjVMtZw.Value;
                double preValue = currentValue;
                int fFreCurr = 0;

                double dToP = 0;
                // Adds 1 to the candidate until the rebuilt value exceeds the current one by more
                // than 0.0001; e.g. a step drive at 100 tries 101, gets count 59, and moves to
                // about 101.69.
                do
                {
                    preValue = preValue + 1;
                    if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                    {
                        fFreCurr = Convert.ToInt32(6000.0 / (preValue));
                    }
                    else
                    {
                        fFreCurr = Convert.ToInt32(((40000.0 / (preValue)) - 2) / 10);
                    }

                    if (AppSettings.CurrentSelectedDriveModelInfo.StepDrive_YN)
                    {
                        dToP = (120000.0 / (10 * fFreCurr) / 2);
                    }
                    else
                    {
                        dToP = 40000.0 / (10 * fFreCurr + 2);
                    }
                } while (dToP - currentValue <= 0.0001);
                var tempFlag = fillingControlsFromCode;
                fillingControlsFromCode = true;
                // Written under the raised flag so RAWFilterChange only recolours the value
                // already snapped here.
                OX4hjVMtZw.Value = dToP;
                fillingControlsFromCode = tempFlag;
            }
        }

        #region Refresh after a motor change

        // The gain handlers, run with a null sender after default gains are loaded: they only
        // recolour their fields.
        private void goHnCBQXiB(object sender, EventArgs e) => OnVelocityGainChanged(sender, e);
        private void tK1nVK4HiU(object sender, EventArgs e) => OnVelocityIntegGainChanged(sender, e);
        private void Vhkn1tEf6V(object sender, EventArgs e) => OnPidOutputFilterChanged(sender, e);
        private void jTGnbUokKU(object sender, EventArgs e) => OnInertiaFFGainChanged(sender, e);
        private void R4Dnx5iwa2(object sender, EventArgs e) => OnPositionGainChanged(sender, e);
        private void E6YnAoZUsA(object sender, EventArgs e) => OnDampingGainChanged(sender, e);
        private void Ss1nF3s398(object sender, EventArgs e) => OnDampingFilterChanged(sender, e);
        /// <summary>
        /// These seven forward to the full closed loop gain handlers; SelectMotor calls them
        /// together with the seven above.
        /// </summary>
        private void JFIcxkrikU(object sender, EventArgs e) => controlUCloopStepServo_FC_VelocityGainChanged(sender, e);
        private void qwMcFlg50v(object sender, EventArgs e) => uc_ControlLoopStepServo_FC_VelocityIntegGainChanged(sender, e);
        private void JA9cAbPvua(object sender, EventArgs e) => uc_ControlLoopStepServo_FC_PIDOutputFilterChanged(sender, e);
        private void YZTcKBohM1(object sender, EventArgs e) => controlUCloopStepServo_FC_VelocityInertiaFFGainChanged(sender, e);
        private void Wolcbgpmqf(object sender, EventArgs e) => controlUCloopStepServo_FC_PositionProportionalGainChanged(sender, e);
        private void HWLc1v57s0(object sender, EventArgs e) => controlUCloopStepServo_FC_PositionDerivativeGainChanged(sender, e);
        private void ftrcV7bRck(object sender, EventArgs e) => controlUCloopStepServo_FC_PositionDerivativeFilterChanged(sender, e);

        // The value handlers of the speed, acceleration, idle current and position fault fields.
        private void ChangeControlState(object sender, EventArgs e) => nud_MaxSpeed_ValueChanged(sender, e);
        /// <summary>
        /// Called after a motor choice to re-run the max acceleration handler on the refilled
        /// value.
        /// </summary>
        private void nlM4cM7Vwf(object sender, EventArgs e) => nud_MaxAccel_ValueChanged(sender, e);
        private void IdleCurrentChangeList(object sender, EventArgs e) => nud_IdleCurrent_ValueChanged(sender, e);
        /// <summary>
        /// Called after SelectMotor sets the position fault radio buttons and value.
        /// </summary>
        private void S8f47iwV7E(object sender, EventArgs e) => rb_FaultLimit_CheckedChanged(sender, e);

        /// <summary>
        /// Sets the current limits for the drive and the selected motor.
        /// </summary>
        private void ULProcE5tt() => SetMaxCurrentAndMaxPeakCurrent();

        /// <summary>
        /// Sets the speed limits for the drive.
        /// </summary>
        private void l274lO0nSE() => SetSpeedMax();

        #endregion
    }
}
