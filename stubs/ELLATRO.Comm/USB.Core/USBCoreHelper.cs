// Stand-in for the outside ELLATRO.Comm library (USB core): the list of USB drives and their arrival/removal events.
// There is no USB device on this machine: the list holds one entry, the drive stand-in, which the
// wrapper's USB link reaches over UDP on 127.0.0.1.
using System.Collections.Generic;
using MadWizard.WinUSBNet;

namespace ELLATRO.Comm.USB.Core
{
    /// <summary>
    /// The USB drives present, keyed by device path.
    /// </summary>
    public static class USBCoreHelper
    {
        private const string StandInPath = @"\\?\drive_01#vid_0000&pid_0001#127.0.0.1#{b2953573-5abc-4aaf-a5bc-588bd299ea1b}";

        /// <summary>
        /// The USB drives present, keyed by device path: the drive stand-in only.
        /// </summary>
        public static readonly Dictionary<string, USBInterfaceInfo> USBInterfaceList = new Dictionary<string, USBInterfaceInfo>
        {
            { StandInPath, new USBInterfaceInfo("{b2953573-5abc-4aaf-a5bc-588bd299ea1b}", StandInPath) }
        };

        /// <summary>Raised when a USB drive arrives (never on this machine).</summary>
        public static event USBEventHandler Arrival;

        /// <summary>Raised when a USB drive is removed (never on this machine).</summary>
        public static event USBEventHandler Removal;
    }

    /// <summary>
    /// One USB interface: its interface class GUID and device path.
    /// </summary>
    public class USBInterfaceInfo
    {
        /// <summary>
        /// Creates the entry.
        /// </summary>
        public USBInterfaceInfo(string guid, string usbPath)
        {
            this.Guid = guid;
            this.USBPath = usbPath;
        }

        /// <summary>The interface class GUID, in braces.</summary>
        public string Guid { get; private set; }

        /// <summary>The device path.</summary>
        public string USBPath { get; private set; }
    }
}
