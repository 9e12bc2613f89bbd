using System.Collections.Generic;

namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// The SCL commands of the jog and limit settings, looked up by name.
    /// </summary>
    public static class PMCommand
    {
        private static readonly Dictionary<Enum, CommandInfo> Commands = new Dictionary<Enum, CommandInfo>
        {
            { Enum.STOP, new CommandInfo("ST") },
            { Enum.FL, new CommandInfo("FL") },
            { Enum.JOG_CW_DISTANCE, new CommandInfo("DI{0}") },
            { Enum.JOG_CCW_DISTANCE, new CommandInfo("DI-{0}") },
            { Enum.VM_VELOCITY, new CommandInfo("VM_VELOCITY={0}") },
            { Enum.VM_ACCEL, new CommandInfo("VM_ACCEL={0}") },
            { Enum.VM_DECEL, new CommandInfo("VM_DECEL={0}") },
            { Enum.SetPlusSoftwareLimitLocation, new CommandInfo(SCLCommand.StartSetNVSoftLimitP) },
            { Enum.SetMinusSoftwareLimitLocation, new CommandInfo(SCLCommand.StartSetNVSoftLimitN) },
            { Enum.SetMicroStepResolution, new CommandInfo(SCLCommand.StartSetMotorDetailValue) },
        };

        /// <summary>
        /// The commands; those with a value carry a {0} for it.
        /// </summary>
        public enum Enum
        {
            STOP,
            FL,
            JOG_CW_DISTANCE,
            JOG_CCW_DISTANCE,
            VM_VELOCITY,
            VM_ACCEL,
            VM_DECEL,
            SetPlusSoftwareLimitLocation,
            SetMinusSoftwareLimitLocation,

            /// <summary>The word whose bits 0x1000 and 0x2000 switch the CW and CCW soft limits.</summary>
            SetMicroStepResolution,
        }

        /// <summary>
        /// The drive values read back.
        /// </summary>
        public enum FeedbackRegisterEnum
        {
            AbsolutePosition,
            MicroStepResolution,
        }

        /// <summary>
        /// The SCL read commands.
        /// </summary>
        public static class CommandSclEnum
        {
            /// <summary>Reads a register.</summary>
            public const string RSEQ = "RL";
        }

        /// <summary>
        /// The command <paramref name="command"/>.
        /// </summary>
        public static CommandInfo GetCommand(Enum command)
        {
            return Commands[command];
        }

        /// <summary>
        /// The name the drive answers the value of <paramref name="register"/> with.
        /// </summary>
        public static string GetSclFeedbackRegister(FeedbackRegisterEnum register)
        {
            return register == FeedbackRegisterEnum.AbsolutePosition ? "IP" : "MOTOR_DETAIL";
        }

        /// <summary>
        /// One command.
        /// </summary>
        public class CommandInfo
        {
            /// <summary>
            /// Creates the command with its SCL text.
            /// </summary>
            public CommandInfo(string commandScl)
            {
                this.Command_SCL = commandScl;
            }

            /// <summary>
            /// The SCL text; a {0} stands for the value.
            /// </summary>
            public string Command_SCL { get; private set; }
        }
    }
}
