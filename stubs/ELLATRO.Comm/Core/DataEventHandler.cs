// Stand-in for the outside ELLATRO.Comm library: the handler of bytes arriving from the drive.
using System.Collections.Generic;

namespace ELLATRO.Comm.Core
{
    /// <summary>
    /// Receives the bytes that have just arrived on the link, as they came.
    /// </summary>
    /// <param name="sender">The wrapper that received them.</param>
    /// <param name="response">The bytes received.</param>
    public delegate void DataEventHandler(object sender, List<byte> response);
}
