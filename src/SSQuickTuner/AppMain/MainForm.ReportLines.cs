/*
 * Assembles a plain-text settings report as a list of lines, built from the tuning, command,
 * sampling, calibration and I/O values currently held by MainForm's panels. BuildReportLines reads
 * the work mode and an OtherConfigDataInfo once at the start and reuses both all the way down.
 * Most text comes from StringStore.Reader by numeric entry, and each non-blank line starts with
 * the prefix fetched first. The work mode chooses the command section and is tested again inside
 * the I/O section. The first visible layout flag on ioLayoutHelper chooses which of seven I/O
 * blocks is written, and the method only returns the list without writing it anywhere.
 */
using ELLATRO.SSQuickTuner.BLL;
using ELLATRO.SSQuickTuner.Common;
using ELLATRO.SSQuickTuner.Model;
using ELLATRO.WinControl;
using ELLATRO.WinControlForMServo;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ELLATRO.SSQuickTuner.AppMain
{
  public partial class MainForm : BaseForm
  {
    /// <summary>
    /// Feed-forward gain and constant printed on the gains line of the report.
    /// </summary>
    private double Kff;
    private double C;

    /// <summary>
    /// The I/O layout flags, read by the report's input/output section.
    /// </summary>
    private InputOutputControlHelper disabledTabPageConfigurationIO1 => ioLayoutHelper;

    // The tuning, sampling and SCL control mode panels the report reads.
    private ControlLoopStepServo positionProportionalGainControl1 => twvqzgNMWj;
    /// <summary>
    /// Expression-bodied alias, so each read goes straight to mXYW2gR97i and the report shows that
    /// control's values at the moment it is built. The sampling section and the Kff line both read
    /// through this property.
    /// </summary>
    private SampleSettingsMSeries sampleSettingsMSeries1 => mXYW2gR97i;
    /// <summary>
    /// Read only in SCL work mode, for the AutoExecuteQProgram flag, RS485Address and
    /// TransmitDelay. As with the other aliases, every access goes to qVUWfjF3s4 itself.
    /// </summary>
    private ControlModeSCL sCLSettings1 => qVUWfjF3s4;

    /// <summary>
    /// A new list is built on each call, in a fixed order: header and identity, gains, feed-forward
    /// and move values, one command-mode block, sampling, calibration, the I/O block for the
    /// visible layout, then delay and port. Nothing is cached, so a later call after the user edits
    /// a panel picks up the new values. A string.Format call with no arguments still parses the
    /// stored text, so those entries must hold no braces other than escaped pairs, or the call
    /// throws FormatException.
    /// </summary>
    private List<string> BuildReportLines()
    {
      // Fetched once and placed in front of every non-blank line, and twice in front of each I/O
      // line. Changing this one entry changes the leading text of the whole report.
      string str1 = StringStore.Reader.Get(42608);
      // Built once, before any line is written. The I/O blocks read RunStop_YN, TwoSpeeds_YN and
      // the DEFINE_LIMITS, SERVO_ENABLE, ALARM_RESET, ALARM_OUTPUT, BRAKE_OUTPUT, MOTION_OUTPUT
      // and TACH_OUTPUT values from this one object, so all their tests use the same instance.
      OtherConfigDataInfo otherConfigData = this.BuildOtherConfigDataInfo();
      List<string> stringList = new List<string>();
      // WinForms resolves Application.ProductName from the application's assembly, so this first
      // line needs no string entry beyond the prefix.
      stringList.Add(str1 + Application.ProductName);
      // string.Empty entries get no prefix and act as spacers between the header, identity, gain
      // and move groups.
      stringList.Add(string.Empty);
      // The header depends only on AppSettings.Company. One particular CompanyFlag value selects
      // entry 42616, and every other value selects 42698.
      if (AppSettings.Company == AppEnum.CompanyFlag.AMP)
        stringList.Add(str1 + StringStore.Reader.Get(42616));
      else
        stringList.Add(str1 + StringStore.Reader.Get(42698));
      // Product name and version are joined around entry 42752, with the version taken from
      // Application.ProductVersion.
      stringList.Add(str1 + Application.ProductName + StringStore.Reader.Get(42752) + Application.ProductVersion);
      // Firmware revision and drive model are copied from whatever the two text boxes hold when
      // this runs, which may be an empty string.
      stringList.Add(str1 + StringStore.Reader.Get(42792) + this.txt_FirmwareRev.Text);
      stringList.Add(str1 + StringStore.Reader.Get(42844) + this.txt_DriveModel.Text);
      stringList.Add(string.Empty);
      // Heading for the two gain lines that follow. It is appended without formatting, so only the
      // prefix is added.
      stringList.Add(str1 + StringStore.Reader.Get(42862));
      // Position proportional gain, derivative gain and derivative filter fill arguments 0, 1 and
      // 2 of entry 42916. Reordering the arguments would move the printed values under the wrong
      // labels.
      stringList.Add(str1 + string.Format(StringStore.Reader.Get(42916), (object) this.positionProportionalGainControl1.PositionProportionalGain, (object) this.positionProportionalGainControl1.PositionDerivativeGain, (object) this.positionProportionalGainControl1.PositionDerivativeFilter));
      // Four velocity values go in as arguments 0 to 3: VelocityGain, VelocityIntegGain,
      // VelocityInertiaFFGain and VelocityPIDOutputFilter.
      stringList.Add(str1 + string.Format(StringStore.Reader.Get(42992), (object) this.positionProportionalGainControl1.VelocityGain, (object) this.positionProportionalGainControl1.VelocityIntegGain, (object) this.positionProportionalGainControl1.VelocityInertiaFFGain, (object) this.positionProportionalGainControl1.VelocityPIDOutputFilter));
      stringList.Add(string.Empty);
      // Heading for the feed-forward and move lines. Unlike the gains above, these values come
      // from the Kff and C fields and from the sampling panel.
      stringList.Add(str1 + StringStore.Reader.Get(43094));
      // Kff and C are boxed doubles, so they print with default double formatting unless entry
      // 43148 carries its own format specifiers.
      stringList.Add(str1 + string.Format(StringStore.Reader.Get(43148), (object) this.Kff, (object) this.C));
      // MoveAccelDecel is argument 0 and MaxSpeed argument 1 here. The Once sampling branch later
      // passes the same two values in the opposite order to a different entry.
      stringList.Add(str1 + string.Format(StringStore.Reader.Get(43242), (object) this.sampleSettingsMSeries1.MoveAccelDecel, (object) this.sampleSettingsMSeries1.MaxSpeed));
      // Read once into a local. The command-mode chain below and the Position, Velocity and Torque
      // tests in every I/O block all compare against this value, so every section sees the same
      // mode. Modes other than Torque, Velocity, Position and SCL add no command-mode line.
      AppEnum.WorkModeForAll workMode = this.WorkMode;
      if (workMode == AppEnum.WorkModeForAll.Torque)
      {
        // TorqueControlType is held as a number and cast to the enum. Only Analog takes the
        // multi-line path; any other value, including a number with no enum member, prints only
        // CommandScale through entry 43642.
        AppEnum.TorqueControlType torqueControlType = (AppEnum.TorqueControlType) this.torqueControlLimit1.TorqueControlType;
        if (torqueControlType == AppEnum.TorqueControlType.Analog)
        {
          // In the analog torque path, scale and offset both come from torqueControlLimit1 and
          // fill arguments 0 and 1.
          stringList.Add(str1 + string.Format(StringStore.Reader.Get(43356), (object) this.torqueControlLimit1.CommandScale, (object) this.torqueControlLimit1.CommandOffset));
          // Argument 0 is the member name of AppEnum.AnalogRange.Vol0To5, produced by ToString.
          // Argument 1 is the torque deadband.
          stringList.Add(str1 + string.Format(StringStore.Reader.Get(43468), (object) AppEnum.AnalogRange.Vol0To5.ToString(), (object) this.torqueControlLimit1.Deadband));
          // SingleEnded selects entry 43530 and any other value selects 43586, so the analog path
          // ends with exactly one signal-type line.
          if (this.torqueControlLimit1.AnalogSignalType.Equals((object) AppEnum.AnalogSignalType.SingleEnded))
            stringList.Add(str1 + string.Format(StringStore.Reader.Get(43530)));
          else
            stringList.Add(str1 + string.Format(StringStore.Reader.Get(43586)));
        }
        else
          stringList.Add(str1 + string.Format(StringStore.Reader.Get(43642), (object) this.torqueControlLimit1.CommandScale));
      }
      else if (workMode == AppEnum.WorkModeForAll.Velocity)
      {
        // When SpeedProportional is set, the line takes the scale from velocityControlLimit1 and
        // the offset from positionVelocityControlador1. Otherwise only the scale is printed,
        // through entry 43818.
        if (this.positionVelocityControlador1.SpeedProportional)
          stringList.Add(str1 + string.Format(StringStore.Reader.Get(43710), (object) this.velocityControlLimit1.CommandScale, (object) this.positionVelocityControlador1.CommandOffset));
        else
          stringList.Add(str1 + string.Format(StringStore.Reader.Get(43818), (object) this.velocityControlLimit1.CommandScale));
      }
      else if (workMode == AppEnum.WorkModeForAll.Position)
      {
        // The position control type comes from velocityControlLimit1 and is cast to the enum.
        // Analog gives scale/offset, range/deadband and signal-type lines. Every other value gives
        // one digital-input line plus the loop and gear line.
        AppEnum.PositionControlType positionControlType = (AppEnum.PositionControlType) this.velocityControlLimit1.PositionControlType;
        if (positionControlType == AppEnum.PositionControlType.Analog)
        {
          // Scale and offset come from velocityControlLimit1. The next line reuses entry 43468,
          // the same range and deadband format as the analog torque path, but with this control's
          // deadband.
          stringList.Add(str1 + string.Format(StringStore.Reader.Get(43894), (object) this.velocityControlLimit1.CommandScale, (object) this.velocityControlLimit1.CommandOffset));
          stringList.Add(str1 + string.Format(StringStore.Reader.Get(43468), (object) AppEnum.AnalogRange.Vol0To5.ToString(), (object) this.velocityControlLimit1.Deadband));
          if (this.torqueControlLimit1.AnalogSignalType.Equals((object) AppEnum.AnalogSignalType.SingleEnded))
            stringList.Add(str1 + string.Format(StringStore.Reader.Get(43530)));
          else
            stringList.Add(str1 + string.Format(StringStore.Reader.Get(43586)));
        }
        else
        {
          // PulseAndDirection and CWAndCCW each have their own entry, and any other
          // DigitalSignalType falls through to 44178. All three pass only CommandScale.
          if (this.velocityControlLimit1.DigitalSignalType.Equals((object) AppEnum.DigitalSignalType.PulseAndDirection))
            stringList.Add(str1 + string.Format(StringStore.Reader.Get(44028), (object) this.velocityControlLimit1.CommandScale));
          else if (this.velocityControlLimit1.DigitalSignalType.Equals((object) AppEnum.DigitalSignalType.CWAndCCW))
            stringList.Add(str1 + string.Format(StringStore.Reader.Get(44100), (object) this.velocityControlLimit1.CommandScale));
          else
            stringList.Add(str1 + string.Format(StringStore.Reader.Get(44178), (object) this.velocityControlLimit1.CommandScale));
          // The gear ratio value is cast to double before dividing by 1000.0, which keeps the
          // fraction. A Value of 2500 prints as 2.5 and a Value of 1 prints as 0.001; integer
          // division would have given 2 and 0.
          stringList.Add(str1 + string.Format(StringStore.Reader.Get(44248), (object) this.positionLoopSelect1.Value, (object) ((double) this.electronicGearRatio1.Value / 1000.0)));
        }
      }
      else if (workMode == AppEnum.WorkModeForAll.SCL && !this.sCLSettings1.AutoExecuteQProgram)
      {
        // Used in SCL mode when AutoExecuteQProgram is off: the address and transmit-delay line,
        // then one line chosen by the third input option. With AutoExecuteQProgram on, the
        // following else-if prints entry 44620 with the same arguments and no input-option line.
        stringList.Add(str1 + string.Format(StringStore.Reader.Get(44352), (object) this.sCLSettings1.RS485Address, (object) this.sCLSettings1.RS485Address, (object) this.sCLSettings1.TransmitDelay));
        // InputOption3 is cast to the SCL-mode enum before the comparison. Only NotUsedServoOff
        // selects 44476; every other value selects 44574.
        if ((AppEnum.InputOption3X1Y_3ForSCLMode) this.configurationIO241_3X1Y1.InputOption3 == AppEnum.InputOption3X1Y_3ForSCLMode.NotUsedServoOff)
          stringList.Add(str1 + string.Format(StringStore.Reader.Get(44476)));
        else
          stringList.Add(str1 + string.Format(StringStore.Reader.Get(44574)));
      }
      else if (workMode == AppEnum.WorkModeForAll.SCL)
        stringList.Add(str1 + string.Format(StringStore.Reader.Get(44620), (object) this.sCLSettings1.RS485Address, (object) this.sCLSettings1.RS485Address, (object) this.sCLSettings1.TransmitDelay));
      // Both sample parameter numbers are cast to SamplingParameters, so string.Format prints the
      // enum member name. A number with no matching member prints as the number itself.
      AppEnum.SamplingParameters sampleParameters1 = (AppEnum.SamplingParameters) this.sampleSettingsMSeries1.SampleParameters1;
      AppEnum.SamplingParameters samplingParameters = (AppEnum.SamplingParameters) this.sampleSettingsMSeries1.SampleParameters2;
      // SampleContinuation chooses between two sampling layouts. Once prints the move and
      // direction lines; any other value prints capture time and delay instead.
      if (this.sampleSettingsMSeries1.SampleContinuation == SampleSettingsMSeries.EnumSampleContinuation.Once)
      {
        // Label for the Once layout. It is followed by the two sampling parameters through entry
        // 44774, which the other layout reuses.
        stringList.Add(str1 + string.Format(StringStore.Reader.Get(44740)));
        stringList.Add(str1 + string.Format(StringStore.Reader.Get(44774), (object) sampleParameters1, (object) samplingParameters));
        // The move line depends on the tuning control's loop type. PLoop prints Distance through
        // 44798, and any other loop prints MoveTime through 44846.
        if (this.positionProportionalGainControl1.ControlLoop == ControlLoopStepServo.EnumControlLoopStepServo.PLoop)
          stringList.Add(str1 + string.Format(StringStore.Reader.Get(44798), (object) this.sampleSettingsMSeries1.Distance));
        else
          stringList.Add(str1 + string.Format(StringStore.Reader.Get(44846), (object) this.sampleSettingsMSeries1.MoveTime));
        // MaxSpeed is argument 0 and MoveAccelDecel argument 1, the reverse of the earlier move
        // line, to match the placeholder order of entry 44892.
        stringList.Add(str1 + string.Format(StringStore.Reader.Get(44892), (object) this.sampleSettingsMSeries1.MaxSpeed, (object) this.sampleSettingsMSeries1.MoveAccelDecel));
        if (this.sampleSettingsMSeries1.SampleContinuation == SampleSettingsMSeries.EnumSampleContinuation.Once)
          stringList.Add(str1 + string.Format(StringStore.Reader.Get(44994)));
        else
          stringList.Add(str1 + string.Format(StringStore.Reader.Get(45024)));
        // EnumDirection holds a Type naming the enum that Direction belongs to. Only when it is
        // EnumDirectionMaximum is Direction cast and split into CW (45070), CCW (45108) and
        // anything else (45148). For any other type, 45148 is printed without reading Direction.
        if (this.sampleSettingsMSeries1.EnumDirection == typeof (AppEnum.EnumDirectionMaximum))
        {
          AppEnum.EnumDirectionMaximum direction = (AppEnum.EnumDirectionMaximum) this.sampleSettingsMSeries1.Direction;
          if (direction == AppEnum.EnumDirectionMaximum.CW)
            stringList.Add(str1 + string.Format(StringStore.Reader.Get(45070)));
          else if (direction == AppEnum.EnumDirectionMaximum.CCW)
            stringList.Add(str1 + string.Format(StringStore.Reader.Get(45108)));
          else
            stringList.Add(str1 + string.Format(StringStore.Reader.Get(45148)));
        }
        else
          stringList.Add(str1 + string.Format(StringStore.Reader.Get(45148)));
      }
      else
      {
        // The non-Once layout prints label 45204, the shared sampling-parameter line and a
        // continuation line. It then passes CaptureSecond and CaptureDelay as arguments 0 and 1 of
        // entry 45250.
        stringList.Add(str1 + string.Format(StringStore.Reader.Get(45204)));
        stringList.Add(str1 + string.Format(StringStore.Reader.Get(44774), (object) sampleParameters1, (object) samplingParameters));
        if (this.sampleSettingsMSeries1.SampleContinuation == SampleSettingsMSeries.EnumSampleContinuation.Once)
          stringList.Add(str1 + string.Format(StringStore.Reader.Get(44994)));
        else
          stringList.Add(str1 + string.Format(StringStore.Reader.Get(45024)));
        stringList.Add(str1 + string.Format(StringStore.Reader.Get(45250), (object) this.sampleSettingsMSeries1.CaptureSecond, (object) this.sampleSettingsMSeries1.CaptureDelay));
      }
      // These two calibration lines are written in every report, whatever the work mode or I/O
      // layout.
      stringList.Add(str1 + string.Format(StringStore.Reader.Get(45336), (object) this.mCUControlAmpCalib1.Value));
      stringList.Add(str1 + string.Format(StringStore.Reader.Get(45402), (object) this.mCUControlAmpCalib1.Value));
      // At most one I/O block runs. The first true flag, in the order 3X1Y, 4X2Y, 4X3Y, 6X2Y_SS,
      // 5X3Y, 8X4Y, 8X4Y_SS, wins; if none is set, the report has no I/O lines. Every line in
      // these blocks carries the prefix twice.
      if (this.disabledTabPageConfigurationIO1.IOSettings3X1YVisible)
      {
        // Position mode adds 45414. Velocity adds 45538 only when RunStop_YN is true, then 45644
        // in every case. In Torque mode the lines depend on the second input option's type. Any
        // other mode falls to the plain DEFINE_LIMITS test.
        if (workMode == AppEnum.WorkModeForAll.Position)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
        else if (workMode == AppEnum.WorkModeForAll.Velocity)
        {
          if (otherConfigData.RunStop_YN)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45538)));
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45644)));
        }
        else if (workMode == AppEnum.WorkModeForAll.Torque)
        {
          // EnumInputOption2 is a Type naming the enum that InputOption2 belongs to, compared by
          // identity with typeof. If it is neither listed type, Torque mode adds no limit line at
          // all.
          if (this.configurationIO241_3X1Y1.EnumInputOption2 == typeof (AppEnum.InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS))
          {
            // DEFINE_LIMITS 1 and 2 both print 45746; 3 prints 45836 followed by one line from the
            // option; any other value adds nothing here. The 1/2 test and the 3 test are separate
            // ifs, but one value cannot match both.
            if ((int) otherConfigData.DEFINE_LIMITS.Value == 1)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
            else if ((int) otherConfigData.DEFINE_LIMITS.Value == 2)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
            if ((int) otherConfigData.DEFINE_LIMITS.Value == 3)
            {
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45836)));
              // This cast is meaningful only because the Type test above confirmed this enum. In
              // this layout, all three recognised options print 45414, and any other option value
              // adds no line.
              AppEnum.InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS option2 = (AppEnum.InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS) this.configurationIO241_3X1Y1.InputOption2;
              if (option2 == AppEnum.InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenClosed)
                stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
              else if (option2 == AppEnum.InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenOpen)
                stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
              else if (option2 == AppEnum.InputOption3X1Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.NotUsed)
                stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
            }
          }
          else if (this.configurationIO241_3X1Y1.EnumInputOption2 == typeof (AppEnum.InputOption3X1Y_2_103AForSSMOr102XForSS))
          {
            // The plain option type prints 45746 for DEFINE_LIMITS 1 or 2 and 45414 for 3, with no
            // direction line.
            if ((int) otherConfigData.DEFINE_LIMITS.Value == 1)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
            else if ((int) otherConfigData.DEFINE_LIMITS.Value == 2)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
            if ((int) otherConfigData.DEFINE_LIMITS.Value == 3)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
          }
        }
        else
        {
          // Modes other than Position, Velocity and Torque, such as SCL, reach this branch and
          // print by DEFINE_LIMITS alone: 1 or 2 gives 45746, 3 gives 45414, and anything else
          // prints nothing.
          if ((int) otherConfigData.DEFINE_LIMITS.Value == 1)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
          else if ((int) otherConfigData.DEFINE_LIMITS.Value == 2)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
          if ((int) otherConfigData.DEFINE_LIMITS.Value == 3)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
        }
        // In this layout, servo enable and alarm reset share one chain, so exactly one line is
        // written. SERVO_ENABLE 2 or 1 is tested first, then ALARM_RESET 1 or 2, then the
        // two-speed or default line. For example, SERVO_ENABLE 0 with ALARM_RESET 2 prints 46186.
        if ((int) otherConfigData.SERVO_ENABLE.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45884)));
        else if ((int) otherConfigData.SERVO_ENABLE.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45980)));
        else if ((int) otherConfigData.ALARM_RESET.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46072)));
        else if ((int) otherConfigData.ALARM_RESET.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46186)));
        else
        {
          // ChangeSpeed3 is printed only in Velocity mode with TwoSpeeds_YN set. Every other case
          // prints 46390.
          if (workMode == AppEnum.WorkModeForAll.Velocity && otherConfigData.TwoSpeeds_YN)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46300), (object) this.configurationIO241_3X1Y1.ChangeSpeed3));
          else
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46390)));
        }
        // The outputs also form a single chain, and only the first match prints. With ALARM_OUTPUT
        // 0 and BRAKE_OUTPUT 2, entry 46778 gets BrakeDelay1 and BrakeEngage1, and MOTION_OUTPUT
        // is never read. MOTION_OUTPUT 4 through 8 inclusive prints the tach option, and no match
        // prints 47106.
        if ((int) otherConfigData.ALARM_OUTPUT.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46438)));
        else if ((int) otherConfigData.ALARM_OUTPUT.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46518)));
        else if ((int) otherConfigData.BRAKE_OUTPUT.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46596), (object) this.configurationIO241_3X1Y1.BrakeDelay1, (object) this.configurationIO241_3X1Y1.BrakeEngage1));
        else if ((int) otherConfigData.BRAKE_OUTPUT.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46778), (object) this.configurationIO241_3X1Y1.BrakeDelay1, (object) this.configurationIO241_3X1Y1.BrakeEngage1));
        else if ((int) otherConfigData.MOTION_OUTPUT.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46960)));
        else if ((int) otherConfigData.MOTION_OUTPUT.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47020)));
        else if ((int) otherConfigData.MOTION_OUTPUT.Value >= 4 && (int) otherConfigData.MOTION_OUTPUT.Value <= 8)
        {
          // TachOutOption1 is cast to TachOutOption, so entry 47074 shows the member name, or the
          // raw number when there is no member.
          AppEnum.TachOutOption outOption3 = (AppEnum.TachOutOption) this.configurationIO241_3X1Y1.TachOutOption1;
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47074), (object) outOption3));
        }
        else
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47106)));
      }
      else if (this.disabledTabPageConfigurationIO1.IOSettings4X2YVisible)
      {
        // This block repeats the 3X1Y mode and limit tests against configurationIO244_4X2Y1. Its
        // servo-enable, alarm-reset, alarm-output, brake and motion groups are separate, so each
        // group writes its own line.
        if (workMode == AppEnum.WorkModeForAll.Position)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
        else if (workMode == AppEnum.WorkModeForAll.Velocity)
        {
          if (otherConfigData.RunStop_YN)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45538)));
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45644)));
        }
        else if (workMode == AppEnum.WorkModeForAll.Torque)
        {
          // The analog-torque option type selects the limit and direction lines. The plain
          // InputOption4X2Y_2 type prints limits only.
          if (this.configurationIO244_4X2Y1.EnumInputOption2 == typeof (AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS))
          {
            // As in every layout, DEFINE_LIMITS 1 and 2 share entry 45746.
            if ((int) otherConfigData.DEFINE_LIMITS.Value == 1)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
            else if ((int) otherConfigData.DEFINE_LIMITS.Value == 2)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
            if ((int) otherConfigData.DEFINE_LIMITS.Value == 3)
            {
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45836)));
              // Cast to this layout's analog-torque enum after the Type test above has confirmed
              // it.
              AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS option2 = (AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS) this.configurationIO244_4X2Y1.InputOption2;
              // Unlike the 3X1Y block, DirectionCWWhenClosed and DirectionCWWhenOpen print their
              // own entries, 47142 and 47212. NotUsed prints 45414, and any other value adds
              // nothing.
              if (option2 == AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenClosed)
                stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47142)));
              else if (option2 == AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.DirectionCWWhenOpen)
                stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47212)));
              else if (option2 == AppEnum.InputOption4X2Y_2ForAnalogTorqueMode_103AForSSMOr102XForSS.NotUsed)
                stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
            }
          }
          else if (this.configurationIO244_4X2Y1.EnumInputOption2 == typeof (AppEnum.InputOption4X2Y_2))
          {
            // The plain option type prints 45746 for DEFINE_LIMITS 1 or 2 and 45414 for 3.
            if ((int) otherConfigData.DEFINE_LIMITS.Value == 1)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
            else if ((int) otherConfigData.DEFINE_LIMITS.Value == 2)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
            if ((int) otherConfigData.DEFINE_LIMITS.Value == 3)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
          }
        }
        else
        {
          // Modes other than Position, Velocity and Torque print by DEFINE_LIMITS alone.
          if ((int) otherConfigData.DEFINE_LIMITS.Value == 1)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
          else if ((int) otherConfigData.DEFINE_LIMITS.Value == 2)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
          if ((int) otherConfigData.DEFINE_LIMITS.Value == 3)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
        }
        // SERVO_ENABLE 2 gives 45884 and 1 gives 45980. Any other value falls to the two-speed
        // test, which prints entry 47278 with ChangeSpeed3 or the default 46390.
        if ((int) otherConfigData.SERVO_ENABLE.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45884)));
        else if ((int) otherConfigData.SERVO_ENABLE.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45980)));
        else
        {
          if (workMode == AppEnum.WorkModeForAll.Velocity && otherConfigData.TwoSpeeds_YN)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47278), (object) this.configurationIO244_4X2Y1.ChangeSpeed3));
          else
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46390)));
        }
        // Alarm reset is its own group here. When neither 1 nor 2 matches, Velocity mode with
        // TwoSpeeds_YN prints ChangeSpeed3 again through 47388, otherwise 47498. A two-speed
        // velocity setup with both groups unset therefore shows ChangeSpeed3 on two lines.
        if ((int) otherConfigData.ALARM_RESET.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46072)));
        else if ((int) otherConfigData.ALARM_RESET.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46186)));
        else
        {
          if (workMode == AppEnum.WorkModeForAll.Velocity && otherConfigData.TwoSpeeds_YN)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47388), (object) this.configurationIO244_4X2Y1.ChangeSpeed3));
          else
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47498)));
        }
        // ALARM_OUTPUT 1 or 2 picks its own entry, and any other value prints 47546, so this group
        // writes one line every time.
        if ((int) otherConfigData.ALARM_OUTPUT.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46438)));
        else if ((int) otherConfigData.ALARM_OUTPUT.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46518)));
        else
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47546)));
        // The brake line passes this panel's BrakeDelay2 and BrakeEngage2 as arguments 0 and 1.
        // Values other than 1 or 2 print 47596.
        if ((int) otherConfigData.BRAKE_OUTPUT.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46596), (object) this.configurationIO244_4X2Y1.BrakeDelay2, (object) this.configurationIO244_4X2Y1.BrakeEngage2));
        else if ((int) otherConfigData.BRAKE_OUTPUT.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46778), (object) this.configurationIO244_4X2Y1.BrakeDelay2, (object) this.configurationIO244_4X2Y1.BrakeEngage2));
        else
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47596)));
        // This layout recognises MOTION_OUTPUT 1, 2, 9 and 10. Everything else, including the 4 to
        // 8 range that the 3X1Y block prints as a tach option, prints 47780.
        if ((int) otherConfigData.MOTION_OUTPUT.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46960)));
        else if ((int) otherConfigData.MOTION_OUTPUT.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47020)));
        else if ((int) otherConfigData.MOTION_OUTPUT.Value == 9)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47646)));
        else if ((int) otherConfigData.MOTION_OUTPUT.Value == 10)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47716)));
        else
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47780)));
      }
      else if (this.disabledTabPageConfigurationIO1.IOSettings4X3YVisible)
      {
        // Same structure and string entries as the 4X2Y block. It reads configurationIO245_4X3Y1
        // and uses its own 4X3Y option enums.
        if (workMode == AppEnum.WorkModeForAll.Position)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
        else if (workMode == AppEnum.WorkModeForAll.Velocity)
        {
          if (otherConfigData.RunStop_YN)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45538)));
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45644)));
        }
        else if (workMode == AppEnum.WorkModeForAll.Torque)
        {
          // The Type test chooses between the analog-torque enum and the plain InputOption4X3Y_2
          // enum. A third type adds no limit line.
          if (this.configurationIO245_4X3Y1.EnumInputOption2 == typeof (AppEnum.InputOption4X3Y_2ForAnalogTorqueMode))
          {
            // DEFINE_LIMITS 1 or 2 prints 45746 here, as in every layout.
            if ((int) otherConfigData.DEFINE_LIMITS.Value == 1)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
            else if ((int) otherConfigData.DEFINE_LIMITS.Value == 2)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
            // DEFINE_LIMITS 3 prints 45836 and then one direction line chosen from InputOption2.
            if ((int) otherConfigData.DEFINE_LIMITS.Value == 3)
            {
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45836)));
              // The cast relies on the Type test at the top of this branch.
              AppEnum.InputOption4X3Y_2ForAnalogTorqueMode option2 = (AppEnum.InputOption4X3Y_2ForAnalogTorqueMode) this.configurationIO245_4X3Y1.InputOption2;
              // DirectionCWWhenClosed prints 47142, DirectionCWWhenOpen prints 47212, and NotUsed
              // prints 45414. Other values add nothing.
              if (option2 == AppEnum.InputOption4X3Y_2ForAnalogTorqueMode.DirectionCWWhenClosed)
                stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47142)));
              else if (option2 == AppEnum.InputOption4X3Y_2ForAnalogTorqueMode.DirectionCWWhenOpen)
                stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47212)));
              else if (option2 == AppEnum.InputOption4X3Y_2ForAnalogTorqueMode.NotUsed)
                stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
            }
          }
          else if (this.configurationIO245_4X3Y1.EnumInputOption2 == typeof (AppEnum.InputOption4X3Y_2))
          {
            // The plain option type prints limits only: 45746 for 1 or 2 and 45414 for 3.
            if ((int) otherConfigData.DEFINE_LIMITS.Value == 1)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
            else if ((int) otherConfigData.DEFINE_LIMITS.Value == 2)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
            if ((int) otherConfigData.DEFINE_LIMITS.Value == 3)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
          }
        }
        else
        {
          // Modes outside Position, Velocity and Torque are decided by DEFINE_LIMITS alone.
          if ((int) otherConfigData.DEFINE_LIMITS.Value == 1)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
          else if ((int) otherConfigData.DEFINE_LIMITS.Value == 2)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
          if ((int) otherConfigData.DEFINE_LIMITS.Value == 3)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
        }
        // SERVO_ENABLE 2 or 1 picks its own entry. Otherwise the two-speed test decides between
        // 47278 with ChangeSpeed3 and 46390.
        if ((int) otherConfigData.SERVO_ENABLE.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45884)));
        else if ((int) otherConfigData.SERVO_ENABLE.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45980)));
        else
        {
          // The ChangeSpeed3 argument is read from configurationIO245_4X3Y1.
          if (workMode == AppEnum.WorkModeForAll.Velocity && otherConfigData.TwoSpeeds_YN)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47278), (object) this.configurationIO245_4X3Y1.ChangeSpeed3));
          else
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46390)));
        }
        // Alarm reset is a separate group, so this block can print ChangeSpeed3 on two lines in
        // two-speed velocity mode.
        if ((int) otherConfigData.ALARM_RESET.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46072)));
        else if ((int) otherConfigData.ALARM_RESET.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46186)));
        else
        {
          // Entry 47388 carries the second ChangeSpeed3 line, and the default is 47498.
          if (workMode == AppEnum.WorkModeForAll.Velocity && otherConfigData.TwoSpeeds_YN)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47388), (object) this.configurationIO245_4X3Y1.ChangeSpeed3));
          else
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47498)));
        }
        // Three-way alarm-output group; values other than 1 or 2 print 47546.
        if ((int) otherConfigData.ALARM_OUTPUT.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46438)));
        else if ((int) otherConfigData.ALARM_OUTPUT.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46518)));
        else
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47546)));
        // Brake lines pass BrakeDelay2 and BrakeEngage2 from configurationIO245_4X3Y1. Values
        // other than 1 or 2 print 47596.
        if ((int) otherConfigData.BRAKE_OUTPUT.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46596), (object) this.configurationIO245_4X3Y1.BrakeDelay2, (object) this.configurationIO245_4X3Y1.BrakeEngage2));
        else if ((int) otherConfigData.BRAKE_OUTPUT.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46778), (object) this.configurationIO245_4X3Y1.BrakeDelay2, (object) this.configurationIO245_4X3Y1.BrakeEngage2));
        else
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47596)));
        // Motion output recognises 1, 2, 9 and 10, and everything else prints 47780.
        if ((int) otherConfigData.MOTION_OUTPUT.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46960)));
        else if ((int) otherConfigData.MOTION_OUTPUT.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47020)));
        else if ((int) otherConfigData.MOTION_OUTPUT.Value == 9)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47646)));
        else if ((int) otherConfigData.MOTION_OUTPUT.Value == 10)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47716)));
        else
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47780)));
      }
      else if (this.disabledTabPageConfigurationIO1.IOSettings6X2Y_SSVisible)
      {
        // Same structure and entries as the 4X3Y block above: mode and limit lines, then separate
        // servo, alarm-reset, alarm-output, brake and motion groups.
        if (workMode == AppEnum.WorkModeForAll.Position)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
        else if (workMode == AppEnum.WorkModeForAll.Velocity)
        {
          // RunStop_YN adds one line before the velocity line, which is always printed.
          if (otherConfigData.RunStop_YN)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45538)));
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45644)));
        }
        else if (workMode == AppEnum.WorkModeForAll.Torque)
        {
          // The analog-torque option type gets direction lines; the plain type gets limit lines
          // only.
          if (this.configurationIO245_4X3Y1.EnumInputOption2 == typeof (AppEnum.InputOption4X3Y_2ForAnalogTorqueMode))
          {
            if ((int) otherConfigData.DEFINE_LIMITS.Value == 1)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
            else if ((int) otherConfigData.DEFINE_LIMITS.Value == 2)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
            if ((int) otherConfigData.DEFINE_LIMITS.Value == 3)
            {
              // DEFINE_LIMITS 3 adds 45836 before the direction line.
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45836)));
              AppEnum.InputOption4X3Y_2ForAnalogTorqueMode option2 = (AppEnum.InputOption4X3Y_2ForAnalogTorqueMode) this.configurationIO245_4X3Y1.InputOption2;
              // The two CW options map to 47142 and 47212, NotUsed to 45414, and other values add
              // nothing.
              if (option2 == AppEnum.InputOption4X3Y_2ForAnalogTorqueMode.DirectionCWWhenClosed)
                stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47142)));
              else if (option2 == AppEnum.InputOption4X3Y_2ForAnalogTorqueMode.DirectionCWWhenOpen)
                stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47212)));
              else if (option2 == AppEnum.InputOption4X3Y_2ForAnalogTorqueMode.NotUsed)
                stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
            }
          }
          else if (this.configurationIO245_4X3Y1.EnumInputOption2 == typeof (AppEnum.InputOption4X3Y_2))
          {
            // The plain option type prints 45746 for 1 or 2 and 45414 for 3.
            if ((int) otherConfigData.DEFINE_LIMITS.Value == 1)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
            else if ((int) otherConfigData.DEFINE_LIMITS.Value == 2)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
            if ((int) otherConfigData.DEFINE_LIMITS.Value == 3)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
          }
        }
        else
        {
          // Other modes are decided by DEFINE_LIMITS alone.
          if ((int) otherConfigData.DEFINE_LIMITS.Value == 1)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
          else if ((int) otherConfigData.DEFINE_LIMITS.Value == 2)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
          if ((int) otherConfigData.DEFINE_LIMITS.Value == 3)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
        }
        // Servo-enable group with the two-speed fallback.
        if ((int) otherConfigData.SERVO_ENABLE.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45884)));
        else if ((int) otherConfigData.SERVO_ENABLE.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45980)));
        else
        {
          if (workMode == AppEnum.WorkModeForAll.Velocity && otherConfigData.TwoSpeeds_YN)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47278), (object) this.configurationIO245_4X3Y1.ChangeSpeed3));
          else
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46390)));
        }
        // Separate alarm-reset group.
        if ((int) otherConfigData.ALARM_RESET.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46072)));
        else if ((int) otherConfigData.ALARM_RESET.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46186)));
        else
        {
          // Second ChangeSpeed3 line through 47388, otherwise 47498.
          if (workMode == AppEnum.WorkModeForAll.Velocity && otherConfigData.TwoSpeeds_YN)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47388), (object) this.configurationIO245_4X3Y1.ChangeSpeed3));
          else
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47498)));
        }
        // Alarm output; the fallback is 47546.
        if ((int) otherConfigData.ALARM_OUTPUT.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46438)));
        else if ((int) otherConfigData.ALARM_OUTPUT.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46518)));
        else
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47546)));
        // Brake delay and engage as arguments 0 and 1; the fallback is 47596.
        if ((int) otherConfigData.BRAKE_OUTPUT.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46596), (object) this.configurationIO245_4X3Y1.BrakeDelay2, (object) this.configurationIO245_4X3Y1.BrakeEngage2));
        else if ((int) otherConfigData.BRAKE_OUTPUT.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46778), (object) this.configurationIO245_4X3Y1.BrakeDelay2, (object) this.configurationIO245_4X3Y1.BrakeEngage2));
        else
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47596)));
        // Motion output 1, 2, 9 and 10 each have an entry, and the rest print 47780.
        if ((int) otherConfigData.MOTION_OUTPUT.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46960)));
        else if ((int) otherConfigData.MOTION_OUTPUT.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47020)));
        else if ((int) otherConfigData.MOTION_OUTPUT.Value == 9)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47646)));
        else if ((int) otherConfigData.MOTION_OUTPUT.Value == 10)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47716)));
        else
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47780)));
      }
      else if (this.disabledTabPageConfigurationIO1.IOSettings5X3YVisible)
      {
        // This layout skips the per-mode tests. DEFINE_LIMITS alone decides, whatever the work
        // mode: 1 or 2 prints 45746, 3 prints 45414, and other values print nothing.
        if ((int) otherConfigData.DEFINE_LIMITS.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
        else if ((int) otherConfigData.DEFINE_LIMITS.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
        if ((int) otherConfigData.DEFINE_LIMITS.Value == 3)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
        // Servo-enable group. The two-speed fallback reads ChangeSpeed3 from
        // configurationIO24_5X3Y1.
        if ((int) otherConfigData.SERVO_ENABLE.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45884)));
        else if ((int) otherConfigData.SERVO_ENABLE.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45980)));
        else
        {
          // Entry 47278 in Velocity mode with TwoSpeeds_YN set, otherwise 46390.
          if (workMode == AppEnum.WorkModeForAll.Velocity && otherConfigData.TwoSpeeds_YN)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47278), (object) this.configurationIO24_5X3Y1.ChangeSpeed3));
          else
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46390)));
        }
        // Separate alarm-reset group with its own two-speed fallback.
        if ((int) otherConfigData.ALARM_RESET.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46072)));
        else if ((int) otherConfigData.ALARM_RESET.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46186)));
        else
        {
          // This layout prints the second ChangeSpeed3 line through entry 47830, not the 47388
          // used by the 4X2Y, 4X3Y and 6X2Y_SS blocks.
          if (workMode == AppEnum.WorkModeForAll.Velocity && otherConfigData.TwoSpeeds_YN)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47830), (object) this.configurationIO24_5X3Y1.ChangeSpeed3));
          else
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47498)));
        }
        // The loop starts and ends at 5, so it adds one line, with 5 as argument 0 of entry 47920.
        int num3 = 5;
        for (; num3 <= 5; ++num3)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47920), (object) num3));
        // Alarm output; the fallback is 47546.
        if ((int) otherConfigData.ALARM_OUTPUT.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46438)));
        else if ((int) otherConfigData.ALARM_OUTPUT.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46518)));
        else
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47546)));
        // The brake line passes BrakeDelay2 and BrakeEngage2 of configurationIO24_5X3Y1.
        if ((int) otherConfigData.BRAKE_OUTPUT.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46596), (object) this.configurationIO24_5X3Y1.BrakeDelay2, (object) this.configurationIO24_5X3Y1.BrakeEngage2));
        else if ((int) otherConfigData.BRAKE_OUTPUT.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46778), (object) this.configurationIO24_5X3Y1.BrakeDelay2, (object) this.configurationIO24_5X3Y1.BrakeEngage2));
        else
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47596)));
        // Motion output 1, 2, 9 and 10 each have an entry, and the rest print 47780.
        if ((int) otherConfigData.MOTION_OUTPUT.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46960)));
        else if ((int) otherConfigData.MOTION_OUTPUT.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47020)));
        else if ((int) otherConfigData.MOTION_OUTPUT.Value == 9)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47646)));
        else if ((int) otherConfigData.MOTION_OUTPUT.Value == 10)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47716)));
        else
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47780)));
        // TACH_OUTPUT 4 through 8 inclusive prints TachOutOption4 through 47074, the entry the
        // 3X1Y block uses for its tach line. A value of 11 prints it through 47976, and any other
        // value prints 48012.
        if ((int) otherConfigData.TACH_OUTPUT.Value >= 4 && (int) otherConfigData.TACH_OUTPUT.Value <= 8)
        {
          // Cast to TachOutOption so the member name is printed.
          AppEnum.TachOutOption outOption4 = (AppEnum.TachOutOption) this.configurationIO24_5X3Y1.TachOutOption4;
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47074), (object) outOption4));
        }
        else if ((int) otherConfigData.TACH_OUTPUT.Value == 11)
        {
          // Same cast for the value-11 case, with a different entry.
          AppEnum.TachOutOption outOption4 = (AppEnum.TachOutOption) this.configurationIO24_5X3Y1.TachOutOption4;
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47976), (object) outOption4));
        }
        else
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(48012)));
      }
      else if (this.disabledTabPageConfigurationIO1.IOSettings8X4YVisible)
      {
        // Same mode, limit, servo and alarm tests as the 4X3Y block, reading
        // configurationIO248_8X4Y1. It adds input-number lines and a tach group like the 5X3Y
        // block.
        if (workMode == AppEnum.WorkModeForAll.Position)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
        else if (workMode == AppEnum.WorkModeForAll.Velocity)
        {
          if (otherConfigData.RunStop_YN)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45538)));
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45644)));
        }
        else if (workMode == AppEnum.WorkModeForAll.Torque)
        {
          // The Type test selects between the 8X4Y analog-torque enum and the plain
          // InputOption8X4Y_2 enum.
          if (this.configurationIO248_8X4Y1.EnumInputOption2 == typeof (AppEnum.InputOption8X4Y_2ForAnalogTorqueMode))
          {
            if ((int) otherConfigData.DEFINE_LIMITS.Value == 1)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
            else if ((int) otherConfigData.DEFINE_LIMITS.Value == 2)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
            // DEFINE_LIMITS 3 prints 45836 and then one direction line.
            if ((int) otherConfigData.DEFINE_LIMITS.Value == 3)
            {
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45836)));
              // The cast relies on the Type test above.
              AppEnum.InputOption8X4Y_2ForAnalogTorqueMode option2 = (AppEnum.InputOption8X4Y_2ForAnalogTorqueMode) this.configurationIO248_8X4Y1.InputOption2;
              // The CW options map to 47142 and 47212, NotUsed to 45414, and other values add
              // nothing.
              if (option2 == AppEnum.InputOption8X4Y_2ForAnalogTorqueMode.DirectionCWWhenClosed)
                stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47142)));
              else if (option2 == AppEnum.InputOption8X4Y_2ForAnalogTorqueMode.DirectionCWWhenOpen)
                stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47212)));
              else if (option2 == AppEnum.InputOption8X4Y_2ForAnalogTorqueMode.NotUsed)
                stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
            }
          }
          else if (this.configurationIO248_8X4Y1.EnumInputOption2 == typeof (AppEnum.InputOption8X4Y_2))
          {
            // The plain option type prints 45746 for 1 or 2 and 45414 for 3.
            if ((int) otherConfigData.DEFINE_LIMITS.Value == 1)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
            else if ((int) otherConfigData.DEFINE_LIMITS.Value == 2)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
            if ((int) otherConfigData.DEFINE_LIMITS.Value == 3)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
          }
        }
        else
        {
          // Other modes are decided by DEFINE_LIMITS alone.
          if ((int) otherConfigData.DEFINE_LIMITS.Value == 1)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
          else if ((int) otherConfigData.DEFINE_LIMITS.Value == 2)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
          if ((int) otherConfigData.DEFINE_LIMITS.Value == 3)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
        }
        // Servo-enable group with the two-speed fallback through 47278.
        if ((int) otherConfigData.SERVO_ENABLE.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45884)));
        else if ((int) otherConfigData.SERVO_ENABLE.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45980)));
        else
        {
          if (workMode == AppEnum.WorkModeForAll.Velocity && otherConfigData.TwoSpeeds_YN)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47278), (object) this.configurationIO248_8X4Y1.ChangeSpeed3));
          else
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46390)));
        }
        // Alarm-reset group; the two-speed fallback uses 47830, as in the 5X3Y block.
        if ((int) otherConfigData.ALARM_RESET.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46072)));
        else if ((int) otherConfigData.ALARM_RESET.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46186)));
        else
        {
          if (workMode == AppEnum.WorkModeForAll.Velocity && otherConfigData.TwoSpeeds_YN)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47830), (object) this.configurationIO248_8X4Y1.ChangeSpeed3));
          else
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47498)));
        }
        // num3 takes the values 5, 6 and 7, adding three lines through 47920. The loop stops
        // before 8.
        int num3 = 5;
        for (; num3 < 8; ++num3)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47920), (object) num3));
        // Alarm output; the fallback is 47546.
        if ((int) otherConfigData.ALARM_OUTPUT.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46438)));
        else if ((int) otherConfigData.ALARM_OUTPUT.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46518)));
        else
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47546)));
        // Brake delay and engage come from configurationIO248_8X4Y1.
        if ((int) otherConfigData.BRAKE_OUTPUT.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46596), (object) this.configurationIO248_8X4Y1.BrakeDelay2, (object) this.configurationIO248_8X4Y1.BrakeEngage2));
        else if ((int) otherConfigData.BRAKE_OUTPUT.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46778), (object) this.configurationIO248_8X4Y1.BrakeDelay2, (object) this.configurationIO248_8X4Y1.BrakeEngage2));
        else
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47596)));
        // Motion output 1, 2, 9 and 10 each have an entry, and the rest print 47780.
        if ((int) otherConfigData.MOTION_OUTPUT.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46960)));
        else if ((int) otherConfigData.MOTION_OUTPUT.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47020)));
        else if ((int) otherConfigData.MOTION_OUTPUT.Value == 9)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47646)));
        else if ((int) otherConfigData.MOTION_OUTPUT.Value == 10)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47716)));
        else
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47780)));
        // TACH_OUTPUT 4 to 8 prints through 47074, 11 through 47976, and any other value prints
        // 48012.
        if ((int) otherConfigData.TACH_OUTPUT.Value >= 4 && (int) otherConfigData.TACH_OUTPUT.Value <= 8)
        {
          AppEnum.TachOutOption outOption4 = (AppEnum.TachOutOption) this.configurationIO248_8X4Y1.TachOutOption4;
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47074), (object) outOption4));
        }
        else if ((int) otherConfigData.TACH_OUTPUT.Value == 11)
        {
          AppEnum.TachOutOption outOption4 = (AppEnum.TachOutOption) this.configurationIO248_8X4Y1.TachOutOption4;
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47976), (object) outOption4));
        }
        else
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(48012)));
      }
      else if (this.disabledTabPageConfigurationIO1.IOSettings8X4Y_SSVisible)
      {
        // Matches the 8X4Y block line for line, but every panel read goes to
        // configurationIO248_8X4Y_SS1. It uses the same 8X4Y option enum types.
        if (workMode == AppEnum.WorkModeForAll.Position)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
        else if (workMode == AppEnum.WorkModeForAll.Velocity)
        {
          if (otherConfigData.RunStop_YN)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45538)));
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45644)));
        }
        else if (workMode == AppEnum.WorkModeForAll.Torque)
        {
          // The Type test selects the analog-torque or plain InputOption8X4Y_2 enum.
          if (this.configurationIO248_8X4Y_SS1.EnumInputOption2 == typeof (AppEnum.InputOption8X4Y_2ForAnalogTorqueMode))
          {
            if ((int) otherConfigData.DEFINE_LIMITS.Value == 1)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
            else if ((int) otherConfigData.DEFINE_LIMITS.Value == 2)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
            // DEFINE_LIMITS 3 prints 45836 and then one direction line.
            if ((int) otherConfigData.DEFINE_LIMITS.Value == 3)
            {
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45836)));
              // The cast relies on the Type test above.
              AppEnum.InputOption8X4Y_2ForAnalogTorqueMode option2 = (AppEnum.InputOption8X4Y_2ForAnalogTorqueMode) this.configurationIO248_8X4Y_SS1.InputOption2;
              // The CW options map to 47142 and 47212, NotUsed to 45414, and other values add
              // nothing.
              if (option2 == AppEnum.InputOption8X4Y_2ForAnalogTorqueMode.DirectionCWWhenClosed)
                stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47142)));
              else if (option2 == AppEnum.InputOption8X4Y_2ForAnalogTorqueMode.DirectionCWWhenOpen)
                stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47212)));
              else if (option2 == AppEnum.InputOption8X4Y_2ForAnalogTorqueMode.NotUsed)
                stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
            }
          }
          else if (this.configurationIO248_8X4Y_SS1.EnumInputOption2 == typeof (AppEnum.InputOption8X4Y_2))
          {
            // The plain option type prints 45746 for 1 or 2 and 45414 for 3.
            if ((int) otherConfigData.DEFINE_LIMITS.Value == 1)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
            else if ((int) otherConfigData.DEFINE_LIMITS.Value == 2)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
            if ((int) otherConfigData.DEFINE_LIMITS.Value == 3)
              stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
          }
        }
        else
        {
          // Other modes are decided by DEFINE_LIMITS alone.
          if ((int) otherConfigData.DEFINE_LIMITS.Value == 1)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
          else if ((int) otherConfigData.DEFINE_LIMITS.Value == 2)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45746)));
          if ((int) otherConfigData.DEFINE_LIMITS.Value == 3)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45414)));
        }
        // Servo-enable group with the two-speed fallback.
        if ((int) otherConfigData.SERVO_ENABLE.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45884)));
        else if ((int) otherConfigData.SERVO_ENABLE.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(45980)));
        else
        {
          if (workMode == AppEnum.WorkModeForAll.Velocity && otherConfigData.TwoSpeeds_YN)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47278), (object) this.configurationIO248_8X4Y_SS1.ChangeSpeed3));
          else
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46390)));
        }
        // Alarm-reset group; the second ChangeSpeed3 line uses entry 47830.
        if ((int) otherConfigData.ALARM_RESET.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46072)));
        else if ((int) otherConfigData.ALARM_RESET.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46186)));
        else
        {
          if (workMode == AppEnum.WorkModeForAll.Velocity && otherConfigData.TwoSpeeds_YN)
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47830), (object) this.configurationIO248_8X4Y_SS1.ChangeSpeed3));
          else
            stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47498)));
        }
        // Three input-number lines, for 5, 6 and 7.
        int num3 = 5;
        for (; num3 < 8; ++num3)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47920), (object) num3));
        // Alarm output; the fallback is 47546.
        if ((int) otherConfigData.ALARM_OUTPUT.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46438)));
        else if ((int) otherConfigData.ALARM_OUTPUT.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46518)));
        else
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47546)));
        // Brake delay and engage come from configurationIO248_8X4Y_SS1.
        if ((int) otherConfigData.BRAKE_OUTPUT.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46596), (object) this.configurationIO248_8X4Y_SS1.BrakeDelay2, (object) this.configurationIO248_8X4Y_SS1.BrakeEngage2));
        else if ((int) otherConfigData.BRAKE_OUTPUT.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46778), (object) this.configurationIO248_8X4Y_SS1.BrakeDelay2, (object) this.configurationIO248_8X4Y_SS1.BrakeEngage2));
        else
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47596)));
        // Motion output 1, 2, 9 and 10 each have an entry, and the rest print 47780.
        if ((int) otherConfigData.MOTION_OUTPUT.Value == 1)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(46960)));
        else if ((int) otherConfigData.MOTION_OUTPUT.Value == 2)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47020)));
        else if ((int) otherConfigData.MOTION_OUTPUT.Value == 9)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47646)));
        else if ((int) otherConfigData.MOTION_OUTPUT.Value == 10)
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47716)));
        else
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47780)));
        // Tach group: 4 to 8 prints through 47074, 11 through 47976, otherwise 48012.
        if ((int) otherConfigData.TACH_OUTPUT.Value >= 4 && (int) otherConfigData.TACH_OUTPUT.Value <= 8)
        {
          AppEnum.TachOutOption outOption4 = (AppEnum.TachOutOption) this.configurationIO248_8X4Y_SS1.TachOutOption4;
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47074), (object) outOption4));
        }
        else if ((int) otherConfigData.TACH_OUTPUT.Value == 11)
        {
          AppEnum.TachOutOption outOption4 = (AppEnum.TachOutOption) this.configurationIO248_8X4Y_SS1.TachOutOption4;
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(47976), (object) outOption4));
        }
        else
          stringList.Add(str1 + str1 + string.Format(StringStore.Reader.Get(48012)));
      }
      // Written for every mode and layout. numericUpDown_DelayTime.Value is a decimal and prints
      // with default decimal formatting.
      stringList.Add(str1 + string.Format(StringStore.Reader.Get(48062), (object) this.numericUpDown_DelayTime.Value));
      // The port name is printed exactly as uc_CommunicationSettingsMSeries returns it.
      stringList.Add(str1 + string.Format(StringStore.Reader.Get(48118), (object) this.uc_CommunicationSettingsMSeries.PortName));
      // The caller gets the list itself; this method keeps no reference to it.
      return stringList;
    }
  }
}
