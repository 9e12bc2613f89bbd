// Stand-in for the outside ELLATRO.Comm library: the tests that tell when a binary reply is complete.
using System.Collections.Generic;

namespace ELLATRO.Comm.Core
{
    /// <summary>
    /// Completion tests handed to <see cref="ELLATRO.Comm.SCL.SCLWrapper.ExecuteCommand"/>.
    /// </summary>
    public static class ReturnActionFunction
    {
        /// <summary>
        /// True once the Ethernet (access list) reply holds at least the expected number of bytes.
        /// </summary>
        /// <param name="response">The bytes received so far.</param>
        /// <param name="expectedLength">The length of a complete reply.</param>
        public static bool EthernetACLAction(List<byte> response, int expectedLength)
        {
            return response != null && response.Count >= expectedLength;
        }
    }
}
