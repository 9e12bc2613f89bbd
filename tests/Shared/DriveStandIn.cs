using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Tests
{
    /// <summary>
    /// Starts drive stand-ins of stubs/drive on free UDP ports of 127.0.0.1 for the tests.
    /// </summary>
    public static class DriveStandIn
    {
        private static readonly Dictionary<string, string> Started = new Dictionary<string, string>();

        /// <summary>
        /// The address "127.0.0.1:port" of the main stand-in; the first call starts it.
        /// </summary>
        public static string Address
        {
            get { return Start(); }
        }

        /// <summary>
        /// The address "127.0.0.1:port" of a stand-in holding <paramref name="values"/>
        /// ("NAME=VALUE", as --set takes them) besides its own; the first call for these values
        /// starts it, later calls find it.
        /// </summary>
        public static string Start(params string[] values)
        {
            lock (Started)
            {
                string key = string.Join(" ", values);
                string address;
                if (!Started.TryGetValue(key, out address))
                {
                    int port = FreePort();
                    List<string> args = new List<string> { "--port", port.ToString() };
                    foreach (string value in values)
                    {
                        args.Add("--set");
                        args.Add(value);
                    }

                    Thread drive = new Thread(() => global::Drive.Program.Main(args.ToArray()));
                    drive.IsBackground = true;
                    drive.Start();
                    Thread.Sleep(300);
                    address = Started[key] = "127.0.0.1:" + port;
                }

                return address;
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
