/*
 * Keeps MainForm's input/output settings panels in step with the values read from the drive. Most
 * handlers pass a control's current value, the matching value in AppSettings.CurrentAxisUIData,
 * the DataSyn, DataSynOK and DataChanged colors and white to
 * DataSyncHelper.SetControlDataSyncColor to set that control's back color. The two option
 * handlers, for output 4 and input mode, first update status-list text and panel visibility, then
 * stop if the form is being filled from code, so only their coloring waits for initialization to
 * end. The brake, count and tach handlers do not check that flag. The intertwined-data handlers
 * have empty bodies, as do three of the four command-constructed handlers.
 */
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using static ELLATRO.SSQuickTuner.Common.AppEnum;
using ELLATRO.SSQuickTuner.Common.Helper;
using ELLATRO.WinControl;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELLATRO.SSQuickTuner.AppMain
{
    // all intertwine data and I/O settings events is here

    partial class MainForm
    {
        #region Input / Output event

        /// <summary>
        /// Control the IOSettings8X4Y_2315 to be visible by 103A/102X/SS_M
        /// </summary>
        private void OnOutputOption4ValueFromDriveReceived(object sender, EventArgs e)
        {
            // A null option leaves every visibility flag, label and back color as it was, and it
            // also prevents the enum casts below from unboxing null.
            if (this.ucIOSettings8X4Y_2315.OutputOption4 == null)
            {
                return;
            }

            // For 103A/102X/SS Start
            if (_inputOutputHelper.IOSettings8X4YVisible)
            {
                // EnumOutputOption4 holds the enum type the output-4 selector is currently using.
                // Every cast and comparison in this branch and in the coloring step below depends
                // on picking the matching type; comparing against the other enum would test the
                // wrong numbers.
                if (this.ucIOSettings8X4Y_2315.EnumOutputOption4 == typeof(OutputOption8X4Y_4))
                {
                    OutputOption8X4Y_4 temp = (OutputOption8X4Y_4)this.ucIOSettings8X4Y_2315.OutputOption4;

                    if (_inputOutputHelper.IOSettings8X4YVisible)
                    {
                        // With the plain OutputOption8X4Y_4 list, the brake group is hidden
                        // whatever option is chosen.
                        gbBrake.Visible = false;
                    }

                    this.ucIOSettings8X4Y_2315.MotionOut4Visible = false;
                    // In both branches the motion-out field is always hidden, and the tach-out
                    // field is shown only while the TachOut option is selected.
                    this.ucIOSettings8X4Y_2315.TachOut4Visible = temp == OutputOption8X4Y_4.TachOut;

                    if (temp == OutputOption8X4Y_4.NotUsed)
                    {
                        // Item index 3 of the output status list is the fourth output, which is
                        // why every text here starts with "Y4:".
                        this.uc_OutputStatus.SetItemText(3, string.Format("Y4:{0}", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (temp == OutputOption8X4Y_4.TachOut)
                    {
                        this.uc_OutputStatus.SetItemText(3, string.Format("Y4:{0}", AppConst.InputOutputDescription.TachOut));
                    }
                    else
                    {
                        // Any value of OutputOption8X4Y_4 other than NotUsed and TachOut is
                        // labelled as a timing output.
                        this.uc_OutputStatus.SetItemText(3, string.Format("Y4:{0}", AppConst.InputOutputDescription.TimeOut));
                    }
                }
                else
                {
                    OutputOption8X4Y_4_103AForSSMOr102XForSS temp = (OutputOption8X4Y_4_103AForSSMOr102XForSS)this.ucIOSettings8X4Y_2315.OutputOption4;

                    if (_inputOutputHelper.IOSettings8X4YVisible)
                    {
                        // The brake group is shown only for the two static-position-error options
                        // and hidden for every other choice, so switching away from them hides it
                        // again.
                        gbBrake.Visible = temp == OutputOption8X4Y_4_103AForSSMOr102XForSS.ClosedWhenInStaticPositionError || temp == OutputOption8X4Y_4_103AForSSMOr102XForSS.OpenWhenInStaticPositionError;
                    }

                    this.ucIOSettings8X4Y_2315.MotionOut4Visible = false;
                    this.ucIOSettings8X4Y_2315.TachOut4Visible = temp == OutputOption8X4Y_4_103AForSSMOr102XForSS.TachOut;

                    if (temp == OutputOption8X4Y_4_103AForSSMOr102XForSS.NotUsed)
                    {
                        this.uc_OutputStatus.SetItemText(3, string.Format("Y4:{0}", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else if (temp == OutputOption8X4Y_4_103AForSSMOr102XForSS.TachOut)
                    {
                        this.uc_OutputStatus.SetItemText(3, string.Format("Y4:{0}", AppConst.InputOutputDescription.TachOut));
                    }
                    else if (temp == OutputOption8X4Y_4_103AForSSMOr102XForSS.TimingOut)
                    {
                        this.uc_OutputStatus.SetItemText(3, string.Format("Y4:{0}", AppConst.InputOutputDescription.TimeOut));
                    }
                    else
                    {
                        // Any value not matched above, that is anything except NotUsed, TachOut
                        // and TimingOut, is labelled as in-position.
                        this.uc_OutputStatus.SetItemText(3, string.Format("Y4:{0}", AppConst.InputOutputDescription.InPos));
                    }
                }
            }
            // For 103A/102X/SS End

            if (_isInitializing)
            {
                // Label and visibility updates above run even while controls are being filled from
                // code. Only the sync coloring below is skipped, so the colors are not set from
                // half-loaded values.
                return;
            }

            if (this.ucIOSettings8X4Y_2315.EnumOutputOption4 == typeof(OutputOption8X4Y_4))
            {
                OutputOption8X4Y_4 outOption = (OutputOption8X4Y_4)this.ucIOSettings8X4Y_2315.OutputOption4;

                int relativeValue = 0;

                // The drive's TACH_OUTPUT is mapped onto the numbering of OutputOption8X4Y_4
                // before comparing. For example, TACH_OUTPUT 6 gives 4, 11 gives 11, and 0 or 9
                // fall to the default 3.
                if (AppSettings.CurrentAxisUIData.TACH_OUTPUT.Value >= 4 && AppSettings.CurrentAxisUIData.TACH_OUTPUT.Value <= 8)  // for 103A/102X
                {
                    relativeValue = 4;
                }
                else if (AppSettings.CurrentAxisUIData.TACH_OUTPUT.Value == 11)
                {
                    relativeValue = 11;
                }
                else
                {
                    relativeValue = 3;
                }

                // The selected option's integer value is what is compared against relativeValue,
                // so the enum numbering must line up with the mapped numbers.
                int value = (int)outOption;

                DataSyncHelper.SetControlDataSyncColor(this.ucIOSettings8X4Y_2315.IOutputOption4BackColor,
                    value,
                    relativeValue,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                    Color.White
                    );
            }
            else
            {
                OutputOption8X4Y_4_103AForSSMOr102XForSS outOption = (OutputOption8X4Y_4_103AForSSMOr102XForSS)this.ucIOSettings8X4Y_2315.OutputOption4;

                int relativeValue = 0;

                // SS-M drives take the output-4 value from MOTION_OUTPUT4, while other series take
                // it from TACH_OUTPUT. The two ranges are mapped differently onto the same enum
                // numbers.
                if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX == "SS-M")  // different motion output between SS-M and others
                {
                    if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value >= 4 && AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value <= 8)
                    {
                        relativeValue = 4;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value == 11)
                    {
                        relativeValue = 11;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value == 1)   // for 103A/102X/SS_M
                    {
                        // On SS-M, a MOTION_OUTPUT4 of 1 becomes 12 and a value of 2 becomes 13.
                        // For example, a drive value of 2 with the option whose integer is 13
                        // selected passes 13 and 13 to the helper.
                        relativeValue = 12;
                    }
                    else if (AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value == 2)   // for 103A/102X/SS_M
                    {
                        relativeValue = 13;
                    }
                    else
                    {
                        relativeValue = 3;
                    }
                }
                else    // different tach output between SS-M and others
                {
                    // For other series, TACH_OUTPUT values 12 and 13 keep their number, 4 to 8
                    // collapse to 4, 11 stays 11, and anything else becomes 3.
                    if (AppSettings.CurrentAxisUIData.TACH_OUTPUT.Value >= 4 && AppSettings.CurrentAxisUIData.TACH_OUTPUT.Value <= 8)
                    {
                        relativeValue = 4;
                    }
                    else if (AppSettings.CurrentAxisUIData.TACH_OUTPUT.Value == 11)
                    {
                        relativeValue = 11;
                    }
                    else if (AppSettings.CurrentAxisUIData.TACH_OUTPUT.Value == 12)   // for 103A/102X/SS_M
                    {
                        relativeValue = 12;
                    }
                    else if (AppSettings.CurrentAxisUIData.TACH_OUTPUT.Value == 13)   // for 103A/102X/SS_M
                    {
                        relativeValue = 13;
                    }
                    else
                    {
                        relativeValue = 3;
                    }
                }

                int value = (int)outOption;

                DataSyncHelper.SetControlDataSyncColor(this.ucIOSettings8X4Y_2315.IOutputOption4BackColor,
                    value,
                    relativeValue,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                    Color.White
                    );
            }
        }

        private void OnBrakeDelay3ValueFromDriveReceived(object sender, EventArgs e)
        {
            // The brake delay control's value is set against the drive's BRAKE_DELAY with no null
            // check, so BRAKE_DELAY must already be loaded when this fires.
            DataSyncHelper.SetControlDataSyncColor(this.ucIOSettings8X4Y_2315.IBrakeDelay3BackColor,
                this.ucIOSettings8X4Y_2315.BrakeDelay3,
                AppSettings.CurrentAxisUIData.BRAKE_DELAY.Value,
                AppSettings.DataSyn,
                AppSettings.DataSynOK,
                AppSettings.DataChanged,
                Color.White
                );
        }

        private void OnBrakeEngage3ValueFromDriveReceived(object sender, EventArgs e)
        {
            // The brake engage control is set the same way against BRAKE_ENGAGE, which likewise
            // must be loaded before this handler runs.
            DataSyncHelper.SetControlDataSyncColor(this.ucIOSettings8X4Y_2315.IBrakeEngage3BackColor,
                this.ucIOSettings8X4Y_2315.BrakeEngage3,
                AppSettings.CurrentAxisUIData.BRAKE_ENGAGE.Value,
                AppSettings.DataSyn,
                AppSettings.DataSynOK,
                AppSettings.DataChanged,
                Color.White
                );
        }

        private void OnInPositionCountValueFromDriveReceived(object sender, EventArgs e)
        {
            // Returning on a null STATIC_INPOSITION_COUNT avoids reading .Value before that
            // parameter has been loaded from the drive.
            if (AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT == null)
                return;

            // Whether sender is null or not, each of the four in-position count fields is colored
            // against the one STATIC_INPOSITION_COUNT value. A drive value of 50 with field 2 set
            // to 40 therefore passes 40 and 50 for field 2 and 50 for any field that holds 50.
            if (sender == null)
            {
                //region sync
                DataSyncHelper.SetControlDataSyncColor(this.ucIOSettings8X4Y_2315.IInPositionCounts1BackColor,
                   this.ucIOSettings8X4Y_2315.InPositionCounts1,
                    AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                    Color.White
                    );

                // The second in-position count field is compared against the same shared drive
                // value as the first.
                DataSyncHelper.SetControlDataSyncColor(this.ucIOSettings8X4Y_2315.IInPositionCounts2BackColor,
                   this.ucIOSettings8X4Y_2315.InPositionCounts2,
                    AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                    Color.White
                    );

                DataSyncHelper.SetControlDataSyncColor(this.ucIOSettings8X4Y_2315.IInPositionCounts3BackColor,
                   this.ucIOSettings8X4Y_2315.InPositionCounts3,
                    AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                    Color.White
                    );

                DataSyncHelper.SetControlDataSyncColor(this.ucIOSettings8X4Y_2315.IInPositionCounts4BackColor,
                   this.ucIOSettings8X4Y_2315.InPositionCounts4,
                    AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                    Color.White
                    );
            }
            else
            {
                // Same four-field coloring as the branch above, each field checked against the
                // single static in-position count.
                DataSyncHelper.SetControlDataSyncColor(this.ucIOSettings8X4Y_2315.IInPositionCounts1BackColor,
                   this.ucIOSettings8X4Y_2315.InPositionCounts1,
                    AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                    Color.White
                    );

                DataSyncHelper.SetControlDataSyncColor(this.ucIOSettings8X4Y_2315.IInPositionCounts2BackColor,
                   this.ucIOSettings8X4Y_2315.InPositionCounts2,
                    AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                    Color.White
                    );

                DataSyncHelper.SetControlDataSyncColor(this.ucIOSettings8X4Y_2315.IInPositionCounts3BackColor,
                   this.ucIOSettings8X4Y_2315.InPositionCounts3,
                    AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                    Color.White
                    );

                DataSyncHelper.SetControlDataSyncColor(this.ucIOSettings8X4Y_2315.IInPositionCounts4BackColor,
                   this.ucIOSettings8X4Y_2315.InPositionCounts4,
                    AppSettings.CurrentAxisUIData.STATIC_INPOSITION_COUNT.Value,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                    Color.White
                    );
            }
        }

        private void OnMotionCountsValueFromDriveReceived(object sender, EventArgs e)
        {
            // Returning on a null DYNAMIC_INPOSITION_COUNT avoids reading .Value before that
            // parameter exists.
            if (AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT == null)
                return;

            // Only the second motion-count field is tied to DYNAMIC_INPOSITION_COUNT.
            DataSyncHelper.SetControlDataSyncColor(this.ucIOSettings8X4Y_2315.IMotionCounts2BackColor,
               this.ucIOSettings8X4Y_2315.MotionCounts2,
                AppSettings.CurrentAxisUIData.DYNAMIC_INPOSITION_COUNT.Value,
                AppSettings.DataSyn,
                AppSettings.DataSynOK,
                AppSettings.DataChanged,
                Color.White
                );
        }

        private void OnTachOutputValueFromDriveReceived(object sender, EventArgs e)
        {
            // This null check is on TACH_OUTPUT even though SS-M drives read MOTION_OUTPUT4 below,
            // so an SS-M drive still needs TACH_OUTPUT loaded to reach the coloring.
            if (AppSettings.CurrentAxisUIData.TACH_OUTPUT == null)
                return;

            // A null tach-out selection skips everything, as the cast below would fail on null.
            if (this.ucIOSettings8X4Y_2315.TachOutOption4 != null)
            {
                int relativateValue = 0;
                int value = 0;

                // Without a selected drive model there is no way to choose the drive value, so
                // nothing is colored.
                if (AppSettings.CurrentSelectedDriveModelInfo != null)
                {
                    if (AppSettings.CurrentSelectedDriveModelInfo.Series_TX == "SS-M")
                    {
                        // SS-M drives compare the tach selection with MOTION_OUTPUT4, unlike the
                        // output-4 handler's own mapping, here passed raw without remapping.
                        relativateValue = AppSettings.CurrentAxisUIData.MOTION_OUTPUT4.Value;
                        value = (int)(TachOutOption)this.ucIOSettings8X4Y_2315.TachOutOption4;
                    }
                    else
                    {
                        // Other series compare the TachOutOption value directly against the raw
                        // TACH_OUTPUT number.
                        relativateValue = AppSettings.CurrentAxisUIData.TACH_OUTPUT.Value;
                        value = (int)(TachOutOption)this.ucIOSettings8X4Y_2315.TachOutOption4;
                    }

                    DataSyncHelper.SetControlDataSyncColor(this.ucIOSettings8X4Y_2315.ITachOut4BackColor,
                    value,
                    relativateValue,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                    Color.White
                    );
                }
            }
        }

        #endregion

        #region IntertwinedData event

        /// <summary>
        /// Each handler in this region returns at once, so a value arriving from the drive for
        /// these parameters changes neither labels nor back colors here.
        /// </summary>
        private void OnMotionErrorValueFromDriveReceived(object sender, EventArgs e)
        {
        }

        private void OnAnalogInputDisplayValueFromDriveReceived(object sender, EventArgs e)
        {
        }

        private void OnSpeedInputScaleValueFromDriveReceived(object sender, EventArgs e)
        {
        }

        private void OnPositiveTorqueLimitValueFromDriveReceived(object sender, EventArgs e)
        {
        }

        private void OnNegativeTorqueLimitValueFromDriveReceived(object sender, EventArgs e)
        {
        }

        private void OnSelInputValueFromDriveReceived(object sender, EventArgs e)
        {
        }

        private void OnSelOutputValueFromDriveReceived(object sender, EventArgs e)
        {
        }

        private void OnSpeedInputBiasValueFromDriveReceived(object sender, EventArgs e)
        {
        }

        private void OnFaultOutputLevelValueFromDriveReceived(object sender, EventArgs e)
        {
        }

        private void OnDefaultVelocityValueFromDriveReceived(object sender, EventArgs e)
        {
        }

        private void OnDecelerationValueFromDriveReceived(object sender, EventArgs e)
        {
        }

        private void OnAccelerationValueFromDriveReceived(object sender, EventArgs e)
        {
        }

        private void OnDefaultVelocity2ValueFromDriveReceived(object sender, EventArgs e)
        {
        }

        private void OnAcceleration2ValueFromDriveReceived(object sender, EventArgs e)
        {
        }

        private void OnDeceleration2ValueFromDriveReceived(object sender, EventArgs e)
        {
        }

        private void OnDefaultVelocity3ValueFromDriveReceived(object sender, EventArgs e)
        {
        }

        private void OnAcceleration3ValueFromDriveReceived(object sender, EventArgs e)
        {
        }

        private void OnDeceleration3ValueFromDriveReceived(object sender, EventArgs e)
        {
        }

        private void OnProportionalGainValueFromDriveReceived(object sender, EventArgs e)
        {
        }

        private void OnVelocityFeedforwardGainValueFromDriveReceived(object sender, EventArgs e)
        {
        }

        private void OnAccelerationFeedforwardGainValueFromDriveReceived(object sender, EventArgs e)
        {
        }

        private void OnAlarmOutputValueFromDriveReceived(object sender, EventArgs e)
        {
        }

        #endregion

        #region CommandConstructed event

        /// <summary>
        /// Returns at once; an encoder resolution change has no effect on this form's panels here.
        /// </summary>
        private void OnEncoder_ResolutionValueChanged(object sender, EventArgs e)
        {
        }

        private void OnInput_ModeValueChanged(object sender, EventArgs e)
        {
            // A null OutputOption1 on the 6X2Y panel stops the handler before any label is changed
            // or input option cast.
            if (ucIOSettings6X2Y_103AForSS.OutputOption1 == null)
            {
                return;
            }

            // The work mode is read once so the label step and the coloring step below act on the
            // same mode.
            WorkModeForAll mode = this.WorkMode;


            // For 103ASS Start
            if (_inputOutputHelper.IOSettings6X2Y_SSVisible)
            {
                if (mode == WorkModeForAll.Velocity)
                {
                    // In velocity mode, X1 reads as general purpose when its option is NotUsed and
                    // as run/stop for any other choice.
                    InputOption6X2Y_SS_1ForVelocityMode temp = (InputOption6X2Y_SS_1ForVelocityMode)this.ucIOSettings6X2Y_103AForSS.InputOption1;
                    if (temp == InputOption6X2Y_SS_1ForVelocityMode.NotUsed)
                    {
                        this.uc_InputStatus.SetItemText(0
                            , string.Format("X1:{0}", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                    else
                    {
                        this.uc_InputStatus.SetItemText(0
                            , string.Format("X1:{0}", AppConst.InputOutputDescription.RunStop));
                    }
                }
                else if (mode == WorkModeForAll.Position)
                {
                    // In position mode the X1 and X2 labels follow the position control's signal
                    // type, not the input option.
                    PositionControlType type = (PositionControlType)this.ucControlModePosition.PositionControlType;
                    // Digital control sets both X1 and X2. Pulse-and-direction and CW/CCW get
                    // their own names, and any other digital type is labelled as A/B quadrature.
                    if (type == PositionControlType.Digital)
                    {
                        DigitalSignalType digitalType = (DigitalSignalType)this.ucControlModePosition.DigitalSignalType;
                        if (digitalType == DigitalSignalType.PulseAndDirection)
                        {
                            this.uc_InputStatus.SetItemText(0
                                , string.Format("X1:{0}", AppConst.InputOutputDescription.Pulse));
                            this.uc_InputStatus.SetItemText(1
                                , string.Format("X2:{0}", AppConst.InputOutputDescription.Dir));
                        }
                        else if (digitalType == DigitalSignalType.CWAndCCW)
                        {
                            this.uc_InputStatus.SetItemText(0
                                , string.Format("X1:{0}", AppConst.InputOutputDescription.CWPulse));
                            this.uc_InputStatus.SetItemText(1
                                , string.Format("X2:{0}", AppConst.InputOutputDescription.CCWPulse));
                        }
                        else
                        {
                            this.uc_InputStatus.SetItemText(0
                                , string.Format("X1:{0}", AppConst.InputOutputDescription.AQuad));
                            this.uc_InputStatus.SetItemText(1
                                , string.Format("X2:{0}", AppConst.InputOutputDescription.BQuad));
                        }
                    }
                    else
                    {
                        // Non-digital position control marks both X1 and X2 as general purpose.
                        this.uc_InputStatus.SetItemText(0
                            , string.Format("X1:{0}", AppConst.InputOutputDescription.GeneralPurpose));
                        this.uc_InputStatus.SetItemText(1
                            , string.Format("X2:{0}", AppConst.InputOutputDescription.GeneralPurpose));
                    }
                }
                else
                {
                    // Other modes reset only X1, so an X2 label set earlier in position mode stays
                    // as it was.
                    this.uc_InputStatus.SetItemText(0
                            , string.Format("X1:{0}", AppConst.InputOutputDescription.GeneralPurpose));
                }
            }
            // For 103ASS End

            if (_isInitializing)
            {
                // As in the output handler, labels are updated during initialization but coloring
                // waits until filling from code has finished.
                return;
            }

            if (mode == WorkModeForAll.Velocity)
            {
                InputOption6X2Y_SS_1ForVelocityMode inputOption1 = (InputOption6X2Y_SS_1ForVelocityMode)this.ucIOSettings6X2Y_103AForSS.InputOption1;

                // Here a bool is compared, not an enum number. Choosing RunStop gives true, which
                // is set against the drive's RunStop_YN flag; any other choice gives false.
                DataSyncHelper.SetControlDataSyncColor(this.ucIOSettings6X2Y_103AForSS.IInputOption1BackColor,
                    (inputOption1 == InputOption6X2Y_SS_1ForVelocityMode.RunStop),
                    AppSettings.CurrentAxisUIData.RunStop_YN,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                    Color.White
                    );
            }
            else if (mode == WorkModeForAll.Position)
            {
                // Position mode passes the same constant for both sides, so X1 has no drive value
                // to compare against in this mode.
                DataSyncHelper.SetControlDataSyncColor(this.ucIOSettings6X2Y_103AForSS.IInputOption1BackColor,
                    1,
                    1,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                    Color.White
                    );
            }
            else
            {
                // Any other mode also passes two equal constants, the same as position mode.
                DataSyncHelper.SetControlDataSyncColor(this.ucIOSettings6X2Y_103AForSS.IInputOption1BackColor,
                    1,
                    1,
                    AppSettings.DataSyn,
                    AppSettings.DataSynOK,
                    AppSettings.DataChanged,
                    Color.White
                    );
            }
        }

        /// <summary>
        /// Returns at once; a change of input control mode updates nothing here.
        /// </summary>
        private void OnInput_Control_ModeValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns at once; an encoder multiplication change updates nothing here.
        /// </summary>
        private void OnEncoder_MultiplicationValueChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region Fields

        /// <summary>
        /// Tells which input and output panels the drive model uses.
        /// </summary>
        private InputOutputControlHelper _inputOutputHelper => ioLayoutHelper;

        /// <summary>
        /// Set while the form is filled from code; the handlers then update labels only.
        /// </summary>
        private bool _isInitializing => fillingControlsFromCode;

        #endregion
    }
}
