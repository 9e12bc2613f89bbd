namespace ELLATRO.SSQuickTuner.Common
{
    public static partial class AppEnum
    {
        /// <summary>
        /// Work (control) mode of the main control mode combo. Every WorkModeFor* list uses the
        /// same numbers, so a mode keeps its number when the list is rebound; SCL (3) is the
        /// fallback the combo selects.
        /// </summary>
        public enum WorkModeForAll
        {
            Torque = 0,
            Velocity = 1,
            Position = 2,
            SCL = 3,
            PositionTable = 4,
            CANopen = 5,
            EtherCat = 6,
            StandardMode = 7,
        }

        /// <summary>
        /// Work modes offered for S drives.
        /// </summary>
        public enum WorkModeForS
        {
            Torque = (int)WorkModeForAll.Torque,
            Velocity = (int)WorkModeForAll.Velocity,
            Position = (int)WorkModeForAll.Position,
            SCL = (int)WorkModeForAll.SCL,
        }

        /// <summary>
        /// Work modes offered for S drives running in OM3.
        /// </summary>
        public enum WorkModeForSWithOM3
        {
            Velocity = (int)WorkModeForAll.Velocity,
            Position = (int)WorkModeForAll.Position,
            SCL = (int)WorkModeForAll.SCL,
        }

        /// <summary>
        /// Work modes offered for Q drives.
        /// </summary>
        public enum WorkModeForQ
        {
            Torque = (int)WorkModeForAll.Torque,
            Velocity = (int)WorkModeForAll.Velocity,
            Position = (int)WorkModeForAll.Position,
            SCL = (int)WorkModeForAll.SCL,
        }

        /// <summary>
        /// Work modes offered for Q drives running in OM3.
        /// </summary>
        public enum WorkModeForQWithOM3
        {
            Velocity = (int)WorkModeForAll.Velocity,
            Position = (int)WorkModeForAll.Position,
            SCL = (int)WorkModeForAll.SCL,
        }

        /// <summary>
        /// Work modes offered for STF step drives.
        /// </summary>
        public enum WorkModeForSTF
        {
            Torque = (int)WorkModeForAll.Torque,
            Velocity = (int)WorkModeForAll.Velocity,
            Position = (int)WorkModeForAll.Position,
            SCL = (int)WorkModeForAll.SCL,
            PositionTable = (int)WorkModeForAll.PositionTable,
        }

        /// <summary>
        /// Work modes offered for STF 6X-SX step drives.
        /// </summary>
        public enum WorkModeForSTF_6X_SX
        {
            Velocity = (int)WorkModeForAll.Velocity,
            Position = (int)WorkModeForAll.Position,
            SCL = (int)WorkModeForAll.SCL,
        }

        /// <summary>
        /// The only work mode of EtherCAT drives.
        /// </summary>
        public enum WorkModeForEtherCAT
        {
            EtherCat = (int)WorkModeForAll.EtherCat,
        }

        /// <summary>
        /// The only work mode of CANopen drives.
        /// </summary>
        public enum WorkModeForC
        {
            CANopen = (int)WorkModeForAll.CANopen,
        }

        /// <summary>
        /// The only work mode of pulse/direction drives.
        /// </summary>
        public enum WorkModeForPtypeDrive
        {
            Position = (int)WorkModeForAll.Position,
        }

        /// <summary>
        /// The only work mode of velocity-only drives.
        /// </summary>
        public enum WorkModeForOnlyVelocity
        {
            Velocity = (int)WorkModeForAll.Velocity,
        }

        /// <summary>
        /// The only work mode of drives without IO.
        /// </summary>
        public enum WorkModeForNoIO
        {
            SCL = (int)WorkModeForAll.SCL,
        }

        /// <summary>
        /// CONTROL_MODE codes: torque 1 to 4, position 7 and 22, velocity 11 to 20, SCL 21,
        /// position table 25.
        /// </summary>
        public enum ControlMode
        {
            TorqueHalfPulse = 1,
            TorqueDualPulse = 4,
            PositionPulse = 7,
            VelocityPulse_STF = 11,
            Velocity_STF = 21,
            CSP = 21,
            PuslOrDir = 21,
            PositionAB = 22,
            PositionTable = 25,
        }

        /// <summary>
        /// CONTROL_MODE codes of the main control modes (TCL torque, VCL velocity, PCL position).
        /// </summary>
        public enum MainControlMode
        {
            TCL = 1,
            TCL_SCL = 4,
            PCL = 7,
            VCL = 11,
            VCL_SCL_Digi = 15,
            SCL = 21,
            PositionTable = 25,
        }

        /// <summary>
        /// CONTROL_MODE codes of torque control.
        /// </summary>
        public enum EnumControlMode
        {
            TorquePWM = 1,
            TorqueAnalog = 2,
        }

        /// <summary>
        /// CONTROL_MODE codes of position control.
        /// </summary>
        public enum ControlModeTypeForPosition
        {
            PositionDigital = 7,
            PositionAnalog = 22,
        }

        /// <summary>
        /// CONTROL_MODE codes of torque control: PWM (SCL commanded), analog and the two digital
        /// direction inputs.
        /// </summary>
        public enum ControlModeTypeForTorqueMode
        {
            TorqueMode_PWM = 1,
            TorqueMode_AnalogInput = 2,
            TorqueMode_DigitalInputBinary = 3,
            TorqueMode_DigitalInputBinaryReverseOnly = 4,
        }

        /// <summary>
        /// CONTROL_MODE code of velocity control.
        /// </summary>
        public enum ControlModeTypeForVelocityMode
        {
            Velocity = 11,
        }

        /// <summary>
        /// CONTROL_MODE code of SCL control.
        /// </summary>
        public enum ControlModeTypeForSCLMode
        {
            ControlModeByIOBits = 21,
        }

        /// <summary>
        /// OPERATION_MODE codes: 2 enabled, 5 disabled, 7 Q program; with Modbus 8, 10 and 9.
        /// </summary>
        public enum OperationMode
        {
            Digital = 2,
            MOTOR_SPEED_CONTROL_POSITIONLOOP = 2,
            Net = 2,
            QPROGRAM = 7,
            RSDModelAndCAN = 8,
            EtherCAT = 8,
            HSD = 10,
        }

        /// <summary>
        /// OPERATION_MODE codes of SCL mode.
        /// </summary>
        public enum OperationModeTypeForSCLMode
        {
            BiDirectionalEnabledMode = 2,
            Disabled = 5,
            FuncEnabledMode = 7,
        }

        /// <summary>
        /// OPERATION_MODE code of autotuning.
        /// </summary>
        public enum OperationModeForStepII
        {
            Autotuning = 6,
        }

        /// <summary>
        /// OPERATION_MODE codes of STF drives in Velocity_STF control mode.
        /// </summary>
        public enum ESTFOperationMode
        {
            Write = 2,
            WriteAndExecute = 7,
        }

        /// <summary>
        /// RUNNING_MODE codes; OM3 is listed first.
        /// </summary>
        public enum RunningMode
        {
            OM3 = 3,
            OM2 = 2,
        }

        /// <summary>
        /// CLOSEDLOOP_MODE codes.
        /// </summary>
        public enum ClosedLoopMode
        {
            RunningInOpenLoop = 0,
            RunningInClosedLoop = 1,
        }

        /// <summary>
        /// DEFINE_LIMITS code for no external limit input.
        /// </summary>
        public enum TorqueModeLimitType
        {
            NoExternalPWMOrAnalogLimitSwitch = 3,
        }

        /// <summary>
        /// Position command source.
        /// </summary>
        public enum PositionControlType
        {
            Digital = 0,
            Analog = 1,
        }

        /// <summary>
        /// Position command source of drives without an analog input.
        /// </summary>
        public enum PositionControlTypeForSS_P
        {
            Digital = (int)PositionControlType.Digital,
        }

        /// <summary>
        /// Velocity command type.
        /// </summary>
        public enum VelocityControlType
        {
            SpeedOnly = 0,
            PositionOverTime = 1,
        }

        /// <summary>
        /// Torque command source.
        /// </summary>
        public enum TorqueControlType
        {
            Analog = 0,
            SCL_Commanded = 1,
        }

        /// <summary>
        /// Torque command source of drives without an analog input.
        /// </summary>
        public enum TorqueControlTypeWithoutAnalog
        {
            SCL_Commanded = (int)TorqueControlType.SCL_Commanded,
        }

        /// <summary>
        /// Digital position signal type: the low two bits of PulseStepMode (PULSE_TYPE on step
        /// drives). AABQuadrature is another name for AAndBQuadrature.
        /// </summary>
        public enum DigitalSignalType
        {
            PulseAndDirection = 0,
            CWAndCCW = 1,
            AorBQuadrature = 2,
            AAndBQuadrature = 3,
            AABQuadrature = 3,
        }

        /// <summary>
        /// Direction bit (bit 2 of PulseStepMode) for pulse and direction input.
        /// </summary>
        public enum DirectionInPD
        {
            DirOn = 0,
            DirOff = 1,
        }

        /// <summary>
        /// Direction bit (bit 2 of PulseStepMode) for CW/CCW pulse input.
        /// </summary>
        public enum DirectionInCC
        {
            DirOn = 0,
            DirOff = 1,
        }

        /// <summary>
        /// Direction bit (bit 2 of PulseStepMode) for A/B quadrature input.
        /// </summary>
        public enum DirectionInAB
        {
            DirOn = 0,
            DirOff = 1,
        }

        /// <summary>
        /// Drive parameter codes of the SSDC 8X4Y layout, imported with
        /// "using static ELLATRO.SSQuickTuner.Common.AppEnum.AppUpdateClientEnum;".
        /// </summary>
        public static class AppUpdateClientEnum
        {
            /// <summary>
            /// CONTROL_MODE codes.
            /// </summary>
            public enum EnumCtrlMode
            {
                Profile_pos_SCL = 1,
                Analog_tor = 2,
                Analog_torfoward = 3,
                Analog_tor_bkforward = 4,
                Profile_pos = 7,
                Profile_vel = 11,
                SCL_Control = 21,
                Profile_pos_ana = 22,
            }

            /// <summary>
            /// SERVO_ENABLE, MOTION_OUTPUT and unused-output codes.
            /// </summary>
            public enum RecordOptionT
            {
                Disable = 1,
                Enable = 2,
                Unused = 3,
            }

            /// <summary>
            /// CLOSEDLOOP_MODE, ALARM_OUTPUT, BRAKE_OUTPUT and dynamic position error codes.
            /// </summary>
            public enum EnableDisableOption
            {
                Disable = 0,
                Enable = 1,
                EnableInDynamicError = 9,
                DisableInDynamicError = 10,
            }
        }
    }
}
