// Stand-in for the outside WinUSBNet library (namespace MadWizard.WinUSBNet): a USB device arriving or leaving.
namespace MadWizard.WinUSBNet
{
    /// <summary>
    /// A USB device that arrived or was removed.
    /// </summary>
    public class USBEvent : System.EventArgs
    {
        /// <summary>
        /// Creates the event for the device at <paramref name="devicePath"/>.
        /// </summary>
        public USBEvent(string devicePath)
        {
            this.DevicePath = devicePath;
        }

        /// <summary>The device path of the device.</summary>
        public string DevicePath { get; private set; }
    }

    /// <summary>
    /// Handles a USB device arriving or leaving.
    /// </summary>
    public delegate void USBEventHandler(object sender, USBEvent e);
}
