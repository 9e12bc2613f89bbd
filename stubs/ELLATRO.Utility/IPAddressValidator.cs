// Stand-in for the IP address check of the outside ELLATRO.Utility library.
namespace ELLATRO.Utility
{
    /// <summary>
    /// Checks typed IPv4 addresses.
    /// </summary>
    public static class IPAddressValidator
    {
        /// <summary>
        /// True when <paramref name="address"/> is four dot-separated numbers from 0 to 255.
        /// </summary>
        public static bool IsValid(string address)
        {
            if (string.IsNullOrEmpty(address))
            {
                return false;
            }
            string[] parts = address.Trim().Split('.');
            if (parts.Length != 4)
            {
                return false;
            }
            foreach (string part in parts)
            {
                byte number;
                if (part.Length == 0 || part.Length > 3 || !byte.TryParse(part, out number))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
