namespace ELLATRO.STBConfigurator.Model
{
    /// <summary>
    /// The drive parameters the configurator writes and reads, one <see cref="DownFieldInfo{T}"/>
    /// a property. Parameter NAME is written as "WR_NAME=value" and read with "RD_NAME". The
    /// upload, download and save code walk these properties by reflection, so the class holds
    /// nothing else.
    /// </summary>
    public class OtherDataInfo
    {
        /// <summary>
        /// The write prefix of parameter <paramref name="name"/>.
        /// </summary>
        public static string WriteCommand(string name)
        {
            return "WR_" + name;
        }

        /// <summary>
        /// The read command of parameter <paramref name="name"/>.
        /// </summary>
        public static string ReadCommand(string name)
        {
            return "RD_" + name;
        }

        private static DownFieldInfo<T> Field<T>(string name, T value)
        {
            return new DownFieldInfo<T>(WriteCommand(name), ReadCommand(name), value);
        }

        /// <summary>
        /// Servo enable input (1 active when open, 2 when closed, 3 not used).
        /// </summary>
        public DownFieldInfo<int> SERVO_ENABLE { get; set; } = Field("SERVO_ENABLE", 3);

        /// <summary>
        /// Operation mode.
        /// </summary>
        public DownFieldInfo<int> OPERATION_MODE { get; set; } = Field("OPERATION_MODE", 2);

        /// <summary>
        /// Control mode.
        /// </summary>
        public DownFieldInfo<int> CONTROL_MODE { get; set; } = Field("CONTROL_MODE", 21);

        /// <summary>
        /// Limit inputs (1 active when closed, 2 when open, 3 not used).
        /// </summary>
        public DownFieldInfo<int> DEFINE_LIMITS { get; set; } = Field("DEFINE_LIMITS", 3);

        /// <summary>
        /// Alarm reset input (1 closing, 2 opening, 3 not used).
        /// </summary>
        public DownFieldInfo<int> ALARM_RESET { get; set; } = Field("ALARM_RESET", 3);

        /// <summary>
        /// Fault output (1 closed on fault, 2 open on fault, 3 not used).
        /// </summary>
        public DownFieldInfo<int> ALARM_OUTPUT { get; set; } = Field("ALARM_OUTPUT", 3);

        /// <summary>
        /// Brake output (1 closed to release, 2 open to release, 3 not used).
        /// </summary>
        public DownFieldInfo<int> BRAKE_OUTPUT { get; set; } = Field("BRAKE_OUTPUT", 3);

        /// <summary>
        /// Motion output of a four-input drive.
        /// </summary>
        public DownFieldInfo<int> MOTION_OUTPUT { get; set; } = Field("MOTION_OUTPUT", 3);

        /// <summary>
        /// Motion output Y1.
        /// </summary>
        public DownFieldInfo<int> MOTION_OUTPUT1 { get; set; } = Field("MOTION_OUTPUT1", 3);

        /// <summary>
        /// Motion output Y2.
        /// </summary>
        public DownFieldInfo<int> MOTION_OUTPUT2 { get; set; } = Field("MOTION_OUTPUT2", 3);

        /// <summary>
        /// Motion output Y3.
        /// </summary>
        public DownFieldInfo<int> MOTION_OUTPUT3 { get; set; } = Field("MOTION_OUTPUT3", 3);

        /// <summary>
        /// Motion output Y4.
        /// </summary>
        public DownFieldInfo<int> MOTION_OUTPUT4 { get; set; } = Field("MOTION_OUTPUT4", 3);

        /// <summary>
        /// Emergency stop input.
        /// </summary>
        public DownFieldInfo<int> EMERGENCY_STOP_MI { get; set; } = Field("EMERGENCY_STOP_MI", 3);

        /// <summary>
        /// Pulse input type.
        /// </summary>
        public DownFieldInfo<int> PULSE_TYPE { get; set; } = Field("PULSE_TYPE", 0);

        /// <summary>
        /// Address range of the rotary switch.
        /// </summary>
        public DownFieldInfo<int> AXISHIGHLOW { get; set; } = Field("AXISHIGHLOW", 0);

        /// <summary>
        /// Communication protocol bits.
        /// </summary>
        public DownFieldInfo<int> PROTOCOL { get; set; } = Field("PROTOCOL", 1);

        /// <summary>
        /// CANopen node ID range and bit rate, or the EtherCAT slave number.
        /// </summary>
        public DownFieldInfo<int> CANID { get; set; } = Field("CANID", 0);

        /// <summary>
        /// Transmit delay (ms).
        /// </summary>
        public DownFieldInfo<int> ACK_DELAY { get; set; } = Field("ACK_DELAY", 20);

        /// <summary>
        /// Data format.
        /// </summary>
        public DownFieldInfo<int> DATA_FORMAT { get; set; } = Field("DATA_FORMAT", 0);

        /// <summary>
        /// Analog input range.
        /// </summary>
        public DownFieldInfo<int> ANALOG_RANGE { get; set; } = Field("ANALOG_RANGE", 0);

        /// <summary>
        /// Analog offset (mV).
        /// </summary>
        public DownFieldInfo<int> ANALOG_OFFSET { get; set; } = Field("ANALOG_OFFSET", 0);

        /// <summary>
        /// Analog dead band (mV).
        /// </summary>
        public DownFieldInfo<int> ANALOG_DEADBAND { get; set; } = Field("ANALOG_DEADBAND", 0);

        /// <summary>
        /// Analog filter.
        /// </summary>
        public DownFieldInfo<int> ANALOG_FILTER_GAIN { get; set; } = Field("ANALOG_FILTER_GAIN", 0);

        /// <summary>
        /// Steps per revolution.
        /// </summary>
        public DownFieldInfo<int> STEPS_REV { get; set; } = Field("STEPS_REV", 20000);

        /// <summary>
        /// Jerk filter time (ms).
        /// </summary>
        public DownFieldInfo<int> JERK_TIME { get; set; } = Field("JERK_TIME", 0);

        /// <summary>
        /// Motor options bits.
        /// </summary>
        public DownFieldInfo<int> MOTOR_DETAILS { get; set; } = Field("MOTOR_DETAILS", 0);

        /// <summary>
        /// Motor number.
        /// </summary>
        public DownFieldInfo<int> MOTOR_FLAG { get; set; } = Field("MOTOR_FLAG", 0);

        /// <summary>
        /// Rotor inertia unit of a custom motor.
        /// </summary>
        public DownFieldInfo<int> OTHER_INERTIA_UNIT { get; set; } = Field("OTHER_INERTIA_UNIT", 0);

        /// <summary>
        /// Torque unit of a custom motor.
        /// </summary>
        public DownFieldInfo<int> OTHER_TORQUE_UNIT { get; set; } = Field("OTHER_TORQUE_UNIT", 0);

        /// <summary>
        /// Current integral gain.
        /// </summary>
        public DownFieldInfo<int> CURRENT_INTEG_GAIN { get; set; } = Field("CURRENT_INTEG_GAIN", 0);

        /// <summary>
        /// Alarm mask.
        /// </summary>
        public DownFieldInfo<int> ALARMMASK { get; set; } = Field("ALARMMASK", 0);

        /// <summary>
        /// Action on host disconnection.
        /// </summary>
        public DownFieldInfo<int> DRIVE_DISCONNECTION_ACTION { get; set; } = Field("DRIVE_DISCONNECTION_ACTION", 0);

        /// <summary>
        /// Host disconnection time (ms).
        /// </summary>
        public DownFieldInfo<int> DRIVE_DISCONNECTION_TIME { get; set; } = Field("DRIVE_DISCONNECTION_TIME", 0);

        /// <summary>
        /// Brake release delay (ms).
        /// </summary>
        public DownFieldInfo<int> BRAKE_DELAY { get; set; } = Field("BRAKE_DELAY", 0);

        /// <summary>
        /// Brake engage delay (ms).
        /// </summary>
        public DownFieldInfo<int> BRAKE_ENGAGE { get; set; } = Field("BRAKE_ENGAGE", 0);

        /// <summary>
        /// Input filter X1.
        /// </summary>
        public DownFieldInfo<int> INPUT_FILTER1 { get; set; } = Field("INPUT_FILTER1", 0);

        /// <summary>
        /// Input filter X2.
        /// </summary>
        public DownFieldInfo<int> INPUT_FILTER2 { get; set; } = Field("INPUT_FILTER2", 0);

        /// <summary>
        /// Input filter X3.
        /// </summary>
        public DownFieldInfo<int> INPUT_FILTER3 { get; set; } = Field("INPUT_FILTER3", 0);

        /// <summary>
        /// Input filter X4.
        /// </summary>
        public DownFieldInfo<int> INPUT_FILTER4 { get; set; } = Field("INPUT_FILTER4", 0);

        /// <summary>
        /// Input filter X5.
        /// </summary>
        public DownFieldInfo<int> INPUT_FILTER5 { get; set; } = Field("INPUT_FILTER5", 0);

        /// <summary>
        /// Input filter X6.
        /// </summary>
        public DownFieldInfo<int> INPUT_FILTER6 { get; set; } = Field("INPUT_FILTER6", 0);

        /// <summary>
        /// Input filter X7.
        /// </summary>
        public DownFieldInfo<int> INPUT_FILTER7 { get; set; } = Field("INPUT_FILTER7", 0);

        /// <summary>
        /// Input filter X8.
        /// </summary>
        public DownFieldInfo<int> INPUT_FILTER8 { get; set; } = Field("INPUT_FILTER8", 0);

        /// <summary>
        /// Running current (A).
        /// </summary>
        public DownFieldInfo<double> MAX_CURRENT { get; set; } = Field("MAX_CURRENT", 1.0);

        /// <summary>
        /// Idle current (A).
        /// </summary>
        public DownFieldInfo<double> IDLE_CURRENT { get; set; } = Field("IDLE_CURRENT", 0.5);

        /// <summary>
        /// Idle current delay (s).
        /// </summary>
        public DownFieldInfo<double> IDLE_CURRENT_DELAY { get; set; } = Field("IDLE_CURRENT_DELAY", 1.0);

        /// <summary>
        /// Acceleration current (A).
        /// </summary>
        public DownFieldInfo<double> ACCEL_CURRENT { get; set; } = Field("ACCEL_CURRENT", 1.0);

        /// <summary>
        /// Maximum acceleration (rps/s).
        /// </summary>
        public DownFieldInfo<double> MAX_ACCEL { get; set; } = Field("MAX_ACCEL", 100.0);

        /// <summary>
        /// Jog deceleration (rps/s).
        /// </summary>
        public DownFieldInfo<double> VM_DECEL { get; set; } = Field("VM_DECEL", 100.0);

        /// <summary>
        /// Velocity of the change speed input (rps).
        /// </summary>
        public DownFieldInfo<double> CHANGE_VM_VELOCITY { get; set; } = Field("CHANGE_VM_VELOCITY", 1.0);

        /// <summary>
        /// Input noise filter (ms).
        /// </summary>
        public DownFieldInfo<double> INPUT_NOISE_FILTER { get; set; } = Field("INPUT_NOISE_FILTER", 0.0);

        /// <summary>
        /// Lowest speed of the open winding check (rps).
        /// </summary>
        public DownFieldInfo<double> OPENWINDINGVELOCITY_LIMIT { get; set; } = Field("OPENWINDINGVELOCITY_LIMIT", 0.0);

        /// <summary>
        /// Current of a custom motor (A).
        /// </summary>
        public DownFieldInfo<double> OTHER_MAXCURRENT { get; set; } = Field("OTHER_MAXCURRENT", 0.0);

        /// <summary>
        /// Maximum PWM of a custom motor (%).
        /// </summary>
        public DownFieldInfo<double> OTHER_PWMMAX_PCT { get; set; } = Field("OTHER_PWMMAX_PCT", 0.0);

        /// <summary>
        /// Lead angle of a custom motor (degrees).
        /// </summary>
        public DownFieldInfo<double> OTHER_LEADANGLE_DEG { get; set; } = Field("OTHER_LEADANGLE_DEG", 0.0);

        /// <summary>
        /// Lead angle speed of a custom motor (rps).
        /// </summary>
        public DownFieldInfo<double> OTHER_LEADANGLE_RPS { get; set; } = Field("OTHER_LEADANGLE_RPS", 0.0);

        /// <summary>
        /// Harmonic gain of a custom motor.
        /// </summary>
        public DownFieldInfo<double> OTHER_HARMONIC_GAIN { get; set; } = Field("OTHER_HARMONIC_GAIN", 0.0);

        /// <summary>
        /// Harmonic phase of a custom motor.
        /// </summary>
        public DownFieldInfo<double> OTHER_HARMONIC_PHASE { get; set; } = Field("OTHER_HARMONIC_PHASE", 0.0);

        /// <summary>
        /// Harmonic gain of a standard motor.
        /// </summary>
        public DownFieldInfo<double> STD_HARMONIC_GAIN { get; set; } = Field("STD_HARMONIC_GAIN", 0.0);

        /// <summary>
        /// Harmonic phase of a standard motor.
        /// </summary>
        public DownFieldInfo<double> STD_HARMONIC_PHASE { get; set; } = Field("STD_HARMONIC_PHASE", 0.0);

        /// <summary>
        /// Load inertia ratio of a standard motor.
        /// </summary>
        public DownFieldInfo<double> STDLOADINERTIA_RATIO { get; set; } = Field("STDLOADINERTIA_RATIO", 0.0);

        /// <summary>
        /// RS-485 address.
        /// </summary>
        public DownFieldInfo<string> ADDRESS { get; set; } = Field("ADDRESS", string.Empty);
    }
}
