using ELLATRO.STBConfigurator.Common;
using ELLATRO.STBConfigurator.Model;

namespace ELLATRO.STBConfigurator.BLL
{
    /// <summary>
    /// Tells the commands typed in the terminal that only the program itself may send: the
    /// parameter writes and the save.
    /// </summary>
    public static class CommandHelper
    {
        /// <summary>
        /// True when <paramref name="text"/> is such a command. <paramref name="isValidSCLCommand"/>
        /// is set when it is one as typed, <paramref name="isValidSCLAddress"/> when it is one
        /// after an RS-485 address character.
        /// </summary>
        public static bool IsValidSCLCommand(string text, ref bool isValidSCLAddress, ref bool isValidSCLCommand)
        {
            isValidSCLCommand = IsReserved(text);
            isValidSCLAddress = text.Length > 1
                && new string(AppConst.RS485AddressArray).IndexOf(text[0]) >= 0
                && IsReserved(text.Substring(1));
            return isValidSCLCommand || isValidSCLAddress;
        }

        private static bool IsReserved(string command)
        {
            string upper = command.Trim().ToUpperInvariant();
            return upper.StartsWith(OtherDataInfo.WriteCommand(string.Empty)) || upper == AppSettings.WriteEEPromCommand;
        }
    }
}
