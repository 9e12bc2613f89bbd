using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Tests
{
    /// <summary>
    /// Starts the drive stand-in of stubs/drive on a free UDP port of 127.0.0.1 for the tests.
    /// </summary>
    public static class DriveStandIn
    {
        private static readonly object Gate = new object();
        private static int port;

        /// <summary>
        /// The address "127.0.0.1:port" of the running stand-in; the first call starts it.
        /// </summary>
        public static string Address
        {
            get
            {
                lock (Gate)
                {
                    if (port == 0)
                    {
                        port = FreePort();
                        Thread drive = new Thread(() => global::Drive.Program.Main(new[] { "--port", port.ToString() }));
                        drive.IsBackground = true;
                        drive.Start();
                        Thread.Sleep(300);
                    }

                    return "127.0.0.1:" + port;
                }
            }
        }

        /// <summary>
        /// A UDP port of 127.0.0.1 that nothing listens on.
        /// </summary>
        public static int FreePort()
        {
            using (UdpClient probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                return ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            }
        }
    }
}
