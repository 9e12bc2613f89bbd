namespace ELLATRO.SSQuickTuner.Model
{
    /// <summary>
    /// The drive parameters of one axis as the drive holds them: what an upload reads and a
    /// download writes, one <see cref="DownFieldInfo{T}"/> per parameter, named after its command.
    /// </summary>
    public class OtherDataInfo : DownFieldInfoSet
    {
        /// <summary>
        /// The parameters at their defaults. Step and servo drives share the one parameter set, so
        /// every parameter is there whatever the drive kind.
        /// </summary>
        /// <param name="stepDrive">True for a step drive, false for a servo drive.</param>
        public OtherDataInfo(bool stepDrive)
        {
            this.CONTROL_MODE = new DownFieldInfo<int>("CONTROL_MODE");
            this.OPERATION_MODE = new DownFieldInfo<int>("OPERATION_MODE");
            this.RUNNING_MODE = new DownFieldInfo<int>("RUNNING_MODE");
            this.SERVO_ENABLE = new DownFieldInfo<int>("SERVO_ENABLE");
            this.ALARM_RESET = new DownFieldInfo<int>("ALARM_RESET");
            this.DEFINE_LIMITS = new DownFieldInfo<int>("DEFINE_LIMITS");
            this.EMERGENCY_STOP = new DownFieldInfo<int>("EMERGENCY_STOP");
            this.EMERGENCY_STOP_MI = new DownFieldInfo<int>("EMERGENCY_STOP_MI");
            this.ALARM_OUTPUT = new DownFieldInfo<int>("ALARM_OUTPUT");
            this.BRAKE_OUTPUT = new DownFieldInfo<int>("BRAKE_OUTPUT");
            this.MOTION_OUTPUT = new DownFieldInfo<int>("MOTION_OUTPUT");
            this.MOTION_OUTPUT1 = new DownFieldInfo<int>("MOTION_OUTPUT1");
            this.MOTION_OUTPUT2 = new DownFieldInfo<int>("MOTION_OUTPUT2");
            this.MOTION_OUTPUT3 = new DownFieldInfo<int>("MOTION_OUTPUT3");
            this.MOTION_OUTPUT4 = new DownFieldInfo<int>("MOTION_OUTPUT4");
            this.TACH_OUTPUT = new DownFieldInfo<int>("TACH_OUTPUT");
            this.INPUT_FILTER1 = new DownFieldInfo<int>("INPUT_FILTER1");
            this.INPUT_FILTER2 = new DownFieldInfo<int>("INPUT_FILTER2");
            this.INPUT_FILTER3 = new DownFieldInfo<int>("INPUT_FILTER3");
            this.INPUT_FILTER4 = new DownFieldInfo<int>("INPUT_FILTER4");
            this.INPUT_FILTER5 = new DownFieldInfo<int>("INPUT_FILTER5");
            this.INPUT_FILTER6 = new DownFieldInfo<int>("INPUT_FILTER6");
            this.INPUT_FILTER7 = new DownFieldInfo<int>("INPUT_FILTER7");
            this.INPUT_FILTER8 = new DownFieldInfo<int>("INPUT_FILTER8");
            this.PULSE_TYPE = new DownFieldInfo<int>("PULSE_TYPE");
            this.PULSE_INPUT_DETECT_TIME = new DownFieldInfo<double>("PULSE_INPUT_DETECT_TIME");
            this.STEPS_REV = new DownFieldInfo<int>("STEPS_REV");
            this.SMOOTH_FILTER = new DownFieldInfo<int>("SMOOTH_FILTER");
            this.JERK_TIME = new DownFieldInfo<int>("JERK_TIME");
            this.JOG_MODE = new DownFieldInfo<int>("JOG_MODE");
            this.ACCEL = new DownFieldInfo<double>("ACCEL");
            this.DECEL = new DownFieldInfo<double>("DECEL");
            this.VELOCITY = new DownFieldInfo<double>("VELOCITY");
            this.VM_VELOCITY = new DownFieldInfo<double>("VM_VELOCITY");
            this.VM_ACCEL = new DownFieldInfo<double>("VM_ACCEL");
            this.VM_DECEL = new DownFieldInfo<double>("VM_DECEL");
            this.CHANGE_VM_VELOCITY = new DownFieldInfo<double>("CHANGE_VM_VELOCITY");
            this.ANALOG_OFFSET = new DownFieldInfo<double>("ANALOG_OFFSET");
            this.ANALOG_DEADBAND = new DownFieldInfo<double>("ANALOG_DEADBAND");
            this.ANALOG_FILTER_GAIN = new DownFieldInfo<int>("ANALOG_FILTER_GAIN");
            this.ANALOG_POSITION_GAIN = new DownFieldInfo<int>("ANALOG_POSITION_GAIN");
            this.ANALOG_VELOCITY_GAIN = new DownFieldInfo<double>("ANALOG_VELOCITY_GAIN");
            this.ANALOG_TORQUE_GAIN = new DownFieldInfo<double>("ANALOG_TORQUE_GAIN");
            this.MAX_CURRENT = new DownFieldInfo<double>("MAX_CURRENT");
            this.PEAK_CURRENT = new DownFieldInfo<double>("PEAK_CURRENT");
            this.ACCEL_CURRENT = new DownFieldInfo<double>("ACCEL_CURRENT");
            this.IDLE_CURRENT = new DownFieldInfo<double>("IDLE_CURRENT");
            this.IDLE_CURRENT_DELAY = new DownFieldInfo<double>("IDLE_CURRENT_DELAY");
            this.MAX_VELOCITY = new DownFieldInfo<double>("MAX_VELOCITY");
            this.MAX_ACCEL = new DownFieldInfo<double>("MAX_ACCEL");
            this.STALL_TIME = new DownFieldInfo<int>("STALL_TIME");
            this.POSITION_FAULT = new DownFieldInfo<int>("POSITION_FAULT");
            this.INRANGE_COUNT = new DownFieldInfo<int>("INRANGE_COUNT");
            this.STATIC_INPOSITION_COUNT = new DownFieldInfo<int>("STATIC_INPOSITION_COUNT");
            this.DYNAMIC_INPOSITION_COUNT = new DownFieldInfo<int>("DYNAMIC_INPOSITION_COUNT");
            this.POSITIVE_SOFTLIMIT = new DownFieldInfo<int>("POSITIVE_SOFTLIMIT");
            this.NEGATIVE_SOFTLIMIT = new DownFieldInfo<int>("NEGATIVE_SOFTLIMIT");
            this.BRAKE_DELAY = new DownFieldInfo<int>("BRAKE_DELAY");
            this.BRAKE_ENGAGE = new DownFieldInfo<int>("BRAKE_ENGAGE");
            this.CLOSEDLOOP_MODE = new DownFieldInfo<int>("CLOSEDLOOP_MODE");
            this.CURRENT_INTEG_GAIN = new DownFieldInfo<int>("CURRENT_INTEG_GAIN");
            this.EXTERNAL_ENCODER_RESOLUTION = new DownFieldInfo<int>("EXTERNAL_ENCODER_RESOLUTION");
            this.FC_CONTROLREVS = new DownFieldInfo<int>("FC_CONTROLREVS");
            this.FC_POSITIONERROR_THRESHOLD = new DownFieldInfo<int>("FC_POSITIONERROR_THRESHOLD");
            this.FC_TRANSMISSION_CONSTANT = new DownFieldInfo<int>("FC_TRANSMISSION_CONSTANT");
            this.ABS_ENCODER_FUNCTION = new DownFieldInfo<int>("ABS_ENCODER_FUNCTION");
            this.MOTOR_FLAG = new DownFieldInfo<int>("MOTOR_FLAG");
            this.MOTOR_DETAIL = new DownFieldInfo<int>("MOTOR_DETAIL");
            this.MOTOR_MODEL = new DownFieldInfo<string>("MOTOR_MODEL", string.Empty);
            this.MOTOR_SN = new DownFieldInfo<string>("MOTOR_SN", string.Empty);
            this.DRIVE_SN = new DownFieldInfo<string>("DRIVE_SN", string.Empty);
            this.DAMPINGPOWER = new DownFieldInfo<int>("DAMPINGPOWER");
            this.REGEN_WATTAGE = new DownFieldInfo<int>("REGEN_WATTAGE");
            this.REGEN_RESISTOR_VALUE = new DownFieldInfo<int>("REGEN_RESISTOR_VALUE");
            this.REGEN_PEAK_TIME = new DownFieldInfo<double>("REGEN_PEAK_TIME");
            this.ALARMMASK = new DownFieldInfo<int>("ALARMMASK");
            this.OPENWINDINGVELOCITY_LIMIT = new DownFieldInfo<double>("OPENWINDINGVELOCITY_LIMIT");
            this.OTHER_MAXCURRENT = new DownFieldInfo<double>("OTHER_MAXCURRENT");
            this.OTHER_TORQUE_UNIT = new DownFieldInfo<int>("OTHER_TORQUE_UNIT");
            this.OTHER_INERTIA_UNIT = new DownFieldInfo<int>("OTHER_INERTIA_UNIT");
            this.OTHER_PWMMAX_PCT = new DownFieldInfo<int>("OTHER_PWMMAX_PCT");
            this.OTHER_LEADANGLE_DEG = new DownFieldInfo<int>("OTHER_LEADANGLE_DEG");
            this.OTHER_LEADANGLE_RPS = new DownFieldInfo<int>("OTHER_LEADANGLE_RPS");
            this.OTHER_HARMONIC_GAIN = new DownFieldInfo<int>("OTHER_HARMONIC_GAIN");
            this.OTHER_HARMONIC_PHASE = new DownFieldInfo<int>("OTHER_HARMONIC_PHASE");
            this.STD_HARMONIC_GAIN = new DownFieldInfo<int>("STD_HARMONIC_GAIN");
            this.STD_HARMONIC_PHASE = new DownFieldInfo<int>("STD_HARMONIC_PHASE");
            this.STDLOADINERTIA_RATIO = new DownFieldInfo<int>("STDLOADINERTIA_RATIO");
            this.PROTOCOL = new DownFieldInfo<int>("PROTOCOL");
            this.ADDRESS = new DownFieldInfo<string>("ADDRESS", string.Empty);
            this.BAUDRATE = new DownFieldInfo<int>("BAUDRATE");
            this.ACK_DELAY = new DownFieldInfo<int>("ACK_DELAY");
            this.AXISHIGHLOW = new DownFieldInfo<int>("AXISHIGHLOW");
            this.DATA_FORMAT = new DownFieldInfo<int>("DATA_FORMAT");
            this.CANID = new DownFieldInfo<int>("CANID");
            this.CAN_BAUDRATE = new DownFieldInfo<int>("CAN_BAUDRATE");
            this.ETHERCAT_AXIS_SYNC = new DownFieldInfo<int>("ETHERCAT_AXIS_SYNC");
            this.ETHERCAT_HOMESWITCH = new DownFieldInfo<int>("ETHERCAT_HOMESWITCH");
            this.ETHERCAT_NODEID_TYPE = new DownFieldInfo<int>("ETHERCAT_NODEID_TYPE");
            this.DRIVE_DISCONNECTION_ACTION = new DownFieldInfo<int>("DRIVE_DISCONNECTION_ACTION");
            this.DRIVE_DISCONNECTION_TIME = new DownFieldInfo<int>("DRIVE_DISCONNECTION_TIME");
            this.POSITIONTABLE1 = new DownFieldInfo<int>("POSITIONTABLE1");
            this.IP_ADDRESS_A = new DownFieldInfo<string>("IP_ADDRESS_A", string.Empty);
            this.IP_ADDRESS_B = new DownFieldInfo<string>("IP_ADDRESS_B", string.Empty);
            this.IP_ADDRESS_C = new DownFieldInfo<string>("IP_ADDRESS_C", string.Empty);
            this.IP_ADDRESS_D = new DownFieldInfo<string>("IP_ADDRESS_D", string.Empty);
            this.IP_ADDRESS_E = new DownFieldInfo<string>("IP_ADDRESS_E", string.Empty);
            this.IP_ADDRESS_F = new DownFieldInfo<string>("IP_ADDRESS_F", string.Empty);
            this.IP_ADDRESS_G = new DownFieldInfo<string>("IP_ADDRESS_G", string.Empty);
            this.IP_ADDRESS_H = new DownFieldInfo<string>("IP_ADDRESS_H", string.Empty);
            this.IP_ADDRESS_I = new DownFieldInfo<string>("IP_ADDRESS_I", string.Empty);
            this.IP_ADDRESS_J = new DownFieldInfo<string>("IP_ADDRESS_J", string.Empty);
            this.IP_ADDRESS_K = new DownFieldInfo<string>("IP_ADDRESS_K", string.Empty);
            this.IP_ADDRESS_L = new DownFieldInfo<string>("IP_ADDRESS_L", string.Empty);
            this.IP_ADDRESS_M = new DownFieldInfo<string>("IP_ADDRESS_M", string.Empty);
            this.IP_ADDRESS_N = new DownFieldInfo<string>("IP_ADDRESS_N", string.Empty);
            this.IP_ADDRESS_O = new DownFieldInfo<string>("IP_ADDRESS_O", string.Empty);
            this.IP_ADDRESS_P = new DownFieldInfo<string>("IP_ADDRESS_P", string.Empty);
        }

        #region Parameters

        /// <summary>Control mode code.</summary>
        public DownFieldInfo<int> CONTROL_MODE { get; set; }

        /// <summary>Operation mode code.</summary>
        public DownFieldInfo<int> OPERATION_MODE { get; set; }

        /// <summary>Running mode code.</summary>
        public DownFieldInfo<int> RUNNING_MODE { get; set; }

        /// <summary>Servo enable input function.</summary>
        public DownFieldInfo<int> SERVO_ENABLE { get; set; }

        /// <summary>Alarm reset input function.</summary>
        public DownFieldInfo<int> ALARM_RESET { get; set; }

        /// <summary>Limit input definition.</summary>
        public DownFieldInfo<int> DEFINE_LIMITS { get; set; }

        /// <summary>Emergency stop input function.</summary>
        public DownFieldInfo<int> EMERGENCY_STOP { get; set; }

        /// <summary>Emergency stop input function of the multi-input drives.</summary>
        public DownFieldInfo<int> EMERGENCY_STOP_MI { get; set; }

        /// <summary>Alarm output function.</summary>
        public DownFieldInfo<int> ALARM_OUTPUT { get; set; }

        /// <summary>Brake output function.</summary>
        public DownFieldInfo<int> BRAKE_OUTPUT { get; set; }

        /// <summary>Motion output function.</summary>
        public DownFieldInfo<int> MOTION_OUTPUT { get; set; }

        /// <summary>Function of output 1.</summary>
        public DownFieldInfo<int> MOTION_OUTPUT1 { get; set; }

        /// <summary>Function of output 2.</summary>
        public DownFieldInfo<int> MOTION_OUTPUT2 { get; set; }

        /// <summary>Function of output 3.</summary>
        public DownFieldInfo<int> MOTION_OUTPUT3 { get; set; }

        /// <summary>Function of output 4.</summary>
        public DownFieldInfo<int> MOTION_OUTPUT4 { get; set; }

        /// <summary>Tach output option.</summary>
        public DownFieldInfo<int> TACH_OUTPUT { get; set; }

        /// <summary>Noise filter of input 1.</summary>
        public DownFieldInfo<int> INPUT_FILTER1 { get; set; }

        /// <summary>Noise filter of input 2.</summary>
        public DownFieldInfo<int> INPUT_FILTER2 { get; set; }

        /// <summary>Noise filter of input 3.</summary>
        public DownFieldInfo<int> INPUT_FILTER3 { get; set; }

        /// <summary>Noise filter of input 4.</summary>
        public DownFieldInfo<int> INPUT_FILTER4 { get; set; }

        /// <summary>Noise filter of input 5.</summary>
        public DownFieldInfo<int> INPUT_FILTER5 { get; set; }

        /// <summary>Noise filter of input 6.</summary>
        public DownFieldInfo<int> INPUT_FILTER6 { get; set; }

        /// <summary>Noise filter of input 7.</summary>
        public DownFieldInfo<int> INPUT_FILTER7 { get; set; }

        /// <summary>Noise filter of input 8.</summary>
        public DownFieldInfo<int> INPUT_FILTER8 { get; set; }

        /// <summary>Pulse input type.</summary>
        public DownFieldInfo<int> PULSE_TYPE { get; set; }

        /// <summary>Pulse input detect time.</summary>
        public DownFieldInfo<double> PULSE_INPUT_DETECT_TIME { get; set; }

        /// <summary>Steps (pulses) per motor revolution.</summary>
        public DownFieldInfo<int> STEPS_REV { get; set; }

        /// <summary>Command smoothing filter.</summary>
        public DownFieldInfo<int> SMOOTH_FILTER { get; set; }

        /// <summary>Jerk filter time.</summary>
        public DownFieldInfo<int> JERK_TIME { get; set; }

        /// <summary>Jog mode.</summary>
        public DownFieldInfo<int> JOG_MODE { get; set; }

        /// <summary>Move acceleration.</summary>
        public DownFieldInfo<double> ACCEL { get; set; }

        /// <summary>Move deceleration.</summary>
        public DownFieldInfo<double> DECEL { get; set; }

        /// <summary>Move velocity.</summary>
        public DownFieldInfo<double> VELOCITY { get; set; }

        /// <summary>Velocity mode speed.</summary>
        public DownFieldInfo<double> VM_VELOCITY { get; set; }

        /// <summary>Velocity mode acceleration.</summary>
        public DownFieldInfo<double> VM_ACCEL { get; set; }

        /// <summary>Velocity mode deceleration.</summary>
        public DownFieldInfo<double> VM_DECEL { get; set; }

        /// <summary>Velocity mode second speed.</summary>
        public DownFieldInfo<double> CHANGE_VM_VELOCITY { get; set; }

        /// <summary>Analog input offset.</summary>
        public DownFieldInfo<double> ANALOG_OFFSET { get; set; }

        /// <summary>Analog input dead band.</summary>
        public DownFieldInfo<double> ANALOG_DEADBAND { get; set; }

        /// <summary>Analog input filter.</summary>
        public DownFieldInfo<int> ANALOG_FILTER_GAIN { get; set; }

        /// <summary>Analog position gain.</summary>
        public DownFieldInfo<int> ANALOG_POSITION_GAIN { get; set; }

        /// <summary>Analog velocity gain.</summary>
        public DownFieldInfo<double> ANALOG_VELOCITY_GAIN { get; set; }

        /// <summary>Analog torque gain.</summary>
        public DownFieldInfo<double> ANALOG_TORQUE_GAIN { get; set; }

        /// <summary>Continuous (running) current.</summary>
        public DownFieldInfo<double> MAX_CURRENT { get; set; }

        /// <summary>Peak current.</summary>
        public DownFieldInfo<double> PEAK_CURRENT { get; set; }

        /// <summary>Acceleration current.</summary>
        public DownFieldInfo<double> ACCEL_CURRENT { get; set; }

        /// <summary>Idle current.</summary>
        public DownFieldInfo<double> IDLE_CURRENT { get; set; }

        /// <summary>Idle current delay.</summary>
        public DownFieldInfo<double> IDLE_CURRENT_DELAY { get; set; }

        /// <summary>Maximum velocity.</summary>
        public DownFieldInfo<double> MAX_VELOCITY { get; set; }

        /// <summary>Maximum acceleration.</summary>
        public DownFieldInfo<double> MAX_ACCEL { get; set; }

        /// <summary>Stall detection time.</summary>
        public DownFieldInfo<int> STALL_TIME { get; set; }

        /// <summary>Position error fault limit.</summary>
        public DownFieldInfo<int> POSITION_FAULT { get; set; }

        /// <summary>In-position count.</summary>
        public DownFieldInfo<int> INRANGE_COUNT { get; set; }

        /// <summary>Static in-position count.</summary>
        public DownFieldInfo<int> STATIC_INPOSITION_COUNT { get; set; }

        /// <summary>Dynamic in-position count.</summary>
        public DownFieldInfo<int> DYNAMIC_INPOSITION_COUNT { get; set; }

        /// <summary>Positive software limit.</summary>
        public DownFieldInfo<int> POSITIVE_SOFTLIMIT { get; set; }

        /// <summary>Negative software limit.</summary>
        public DownFieldInfo<int> NEGATIVE_SOFTLIMIT { get; set; }

        /// <summary>Brake release delay.</summary>
        public DownFieldInfo<int> BRAKE_DELAY { get; set; }

        /// <summary>Brake engage delay.</summary>
        public DownFieldInfo<int> BRAKE_ENGAGE { get; set; }

        /// <summary>Closed-loop mode.</summary>
        public DownFieldInfo<int> CLOSEDLOOP_MODE { get; set; }

        /// <summary>Current loop integrator gain.</summary>
        public DownFieldInfo<int> CURRENT_INTEG_GAIN { get; set; }

        /// <summary>External encoder resolution.</summary>
        public DownFieldInfo<int> EXTERNAL_ENCODER_RESOLUTION { get; set; }

        /// <summary>Full closed loop: maximum offset per revolution.</summary>
        public DownFieldInfo<int> FC_CONTROLREVS { get; set; }

        /// <summary>Full closed loop: position error fault.</summary>
        public DownFieldInfo<int> FC_POSITIONERROR_THRESHOLD { get; set; }

        /// <summary>Full closed loop: transmission constant.</summary>
        public DownFieldInfo<int> FC_TRANSMISSION_CONSTANT { get; set; }

        /// <summary>Absolute encoder usage.</summary>
        public DownFieldInfo<int> ABS_ENCODER_FUNCTION { get; set; }

        /// <summary>Motor identifier.</summary>
        public DownFieldInfo<int> MOTOR_FLAG { get; set; }

        /// <summary>Motor option bits.</summary>
        public DownFieldInfo<int> MOTOR_DETAIL { get; set; }

        /// <summary>Motor model name.</summary>
        public DownFieldInfo<string> MOTOR_MODEL { get; set; }

        /// <summary>Motor serial number.</summary>
        public DownFieldInfo<string> MOTOR_SN { get; set; }

        /// <summary>Drive serial number.</summary>
        public DownFieldInfo<string> DRIVE_SN { get; set; }

        /// <summary>Damping option.</summary>
        public DownFieldInfo<int> DAMPINGPOWER { get; set; }

        /// <summary>Regeneration resistor wattage.</summary>
        public DownFieldInfo<int> REGEN_WATTAGE { get; set; }

        /// <summary>Regeneration resistor value.</summary>
        public DownFieldInfo<int> REGEN_RESISTOR_VALUE { get; set; }

        /// <summary>Regeneration resistor peak time.</summary>
        public DownFieldInfo<double> REGEN_PEAK_TIME { get; set; }

        /// <summary>Alarm mask.</summary>
        public DownFieldInfo<int> ALARMMASK { get; set; }

        /// <summary>Velocity limit of the motor short detection.</summary>
        public DownFieldInfo<double> OPENWINDINGVELOCITY_LIMIT { get; set; }

        /// <summary>Custom motor: current.</summary>
        public DownFieldInfo<double> OTHER_MAXCURRENT { get; set; }

        /// <summary>Custom motor: torque unit.</summary>
        public DownFieldInfo<int> OTHER_TORQUE_UNIT { get; set; }

        /// <summary>Custom motor: inertia unit.</summary>
        public DownFieldInfo<int> OTHER_INERTIA_UNIT { get; set; }

        /// <summary>Custom motor: allowed PWM percentage.</summary>
        public DownFieldInfo<int> OTHER_PWMMAX_PCT { get; set; }

        /// <summary>Custom motor: lead angle.</summary>
        public DownFieldInfo<int> OTHER_LEADANGLE_DEG { get; set; }

        /// <summary>Custom motor: lead angle speed.</summary>
        public DownFieldInfo<int> OTHER_LEADANGLE_RPS { get; set; }

        /// <summary>Custom motor: harmonic gain.</summary>
        public DownFieldInfo<int> OTHER_HARMONIC_GAIN { get; set; }

        /// <summary>Custom motor: harmonic phase.</summary>
        public DownFieldInfo<int> OTHER_HARMONIC_PHASE { get; set; }

        /// <summary>Standard motor: harmonic gain.</summary>
        public DownFieldInfo<int> STD_HARMONIC_GAIN { get; set; }

        /// <summary>Standard motor: harmonic phase.</summary>
        public DownFieldInfo<int> STD_HARMONIC_PHASE { get; set; }

        /// <summary>Standard motor: load inertia ratio.</summary>
        public DownFieldInfo<int> STDLOADINERTIA_RATIO { get; set; }

        /// <summary>Serial protocol.</summary>
        public DownFieldInfo<int> PROTOCOL { get; set; }

        /// <summary>RS-485 address.</summary>
        public DownFieldInfo<string> ADDRESS { get; set; }

        /// <summary>Serial baud rate.</summary>
        public DownFieldInfo<int> BAUDRATE { get; set; }

        /// <summary>Transmit (acknowledge) delay.</summary>
        public DownFieldInfo<int> ACK_DELAY { get; set; }

        /// <summary>Modbus axis address range.</summary>
        public DownFieldInfo<int> AXISHIGHLOW { get; set; }

        /// <summary>Communication data format.</summary>
        public DownFieldInfo<int> DATA_FORMAT { get; set; }

        /// <summary>CAN node ID.</summary>
        public DownFieldInfo<int> CANID { get; set; }

        /// <summary>CAN bit rate.</summary>
        public DownFieldInfo<int> CAN_BAUDRATE { get; set; }

        /// <summary>EtherCAT axis sync count.</summary>
        public DownFieldInfo<int> ETHERCAT_AXIS_SYNC { get; set; }

        /// <summary>EtherCAT home switch.</summary>
        public DownFieldInfo<int> ETHERCAT_HOMESWITCH { get; set; }

        /// <summary>EtherCAT node ID type.</summary>
        public DownFieldInfo<int> ETHERCAT_NODEID_TYPE { get; set; }

        /// <summary>Action on a lost connection.</summary>
        public DownFieldInfo<int> DRIVE_DISCONNECTION_ACTION { get; set; }

        /// <summary>Time before a lost connection counts.</summary>
        public DownFieldInfo<int> DRIVE_DISCONNECTION_TIME { get; set; }

        /// <summary>Position table option.</summary>
        public DownFieldInfo<int> POSITIONTABLE1 { get; set; }

        /// <summary>IP address table entry 0.</summary>
        public DownFieldInfo<string> IP_ADDRESS_A { get; set; }

        /// <summary>IP address table entry 1.</summary>
        public DownFieldInfo<string> IP_ADDRESS_B { get; set; }

        /// <summary>IP address table entry 2.</summary>
        public DownFieldInfo<string> IP_ADDRESS_C { get; set; }

        /// <summary>IP address table entry 3.</summary>
        public DownFieldInfo<string> IP_ADDRESS_D { get; set; }

        /// <summary>IP address table entry 4.</summary>
        public DownFieldInfo<string> IP_ADDRESS_E { get; set; }

        /// <summary>IP address table entry 5.</summary>
        public DownFieldInfo<string> IP_ADDRESS_F { get; set; }

        /// <summary>IP address table entry 6.</summary>
        public DownFieldInfo<string> IP_ADDRESS_G { get; set; }

        /// <summary>IP address table entry 7.</summary>
        public DownFieldInfo<string> IP_ADDRESS_H { get; set; }

        /// <summary>IP address table entry 8.</summary>
        public DownFieldInfo<string> IP_ADDRESS_I { get; set; }

        /// <summary>IP address table entry 9.</summary>
        public DownFieldInfo<string> IP_ADDRESS_J { get; set; }

        /// <summary>IP address table entry 10.</summary>
        public DownFieldInfo<string> IP_ADDRESS_K { get; set; }

        /// <summary>IP address table entry 11.</summary>
        public DownFieldInfo<string> IP_ADDRESS_L { get; set; }

        /// <summary>IP address table entry 12.</summary>
        public DownFieldInfo<string> IP_ADDRESS_M { get; set; }

        /// <summary>IP address table entry 13.</summary>
        public DownFieldInfo<string> IP_ADDRESS_N { get; set; }

        /// <summary>IP address table entry 14.</summary>
        public DownFieldInfo<string> IP_ADDRESS_O { get; set; }

        /// <summary>IP address table entry 15.</summary>
        public DownFieldInfo<string> IP_ADDRESS_P { get; set; }

        #endregion
    }
}
