// Stand-in for the TaldaLor.IP.Router.Common.Utilities library, which is not available: only the members this code calls.
using System.Management;
using System.Runtime.Versioning;

namespace TaldaLor.IP.Router.Common.Utilities
{
    /// <summary>
    /// Windows plug-and-play notifications: a HID device or a COM port added or removed. The event
    /// argument is the device path (HID) or the port name (COM).
    /// </summary>
    [SupportedOSPlatform("windows")]
    public class UsbEvents : IDisposable
    {
        private readonly ManagementEventWatcher added;
        private readonly ManagementEventWatcher removed;

        public event EventHandler<string> UsbAdded;
        public event EventHandler<string> UsbRemoved;
        public event EventHandler<string> ComPortAdded;
        public event EventHandler<string> ComPortRemoved;

        public UsbEvents()
        {
            added = Watch("__InstanceCreationEvent", (path, port) => Raise(UsbAdded, ComPortAdded, path, port));
            removed = Watch("__InstanceDeletionEvent", (path, port) => Raise(UsbRemoved, ComPortRemoved, path, port));
        }

        private ManagementEventWatcher Watch(string eventClass, Action<string, string> handler)
        {
            var watcher = new ManagementEventWatcher(new WqlEventQuery($"SELECT * FROM {eventClass} WITHIN 2 WHERE TargetInstance ISA 'Win32_PnPEntity'"));
            watcher.EventArrived += (s, e) =>
            {
                var entity = (ManagementBaseObject)e.NewEvent["TargetInstance"];
                string deviceId = entity["DeviceID"]?.ToString() ?? string.Empty;
                string name = entity["Name"]?.ToString() ?? string.Empty;
                int start = name.IndexOf("(COM", StringComparison.Ordinal);
                string port = start >= 0 && name.IndexOf(')', start) > start ? name.Substring(start + 1, name.IndexOf(')', start) - start - 1) : null;
                handler(deviceId, port);
            };
            watcher.Start();
            return watcher;
        }

        private void Raise(EventHandler<string> usbEvent, EventHandler<string> comEvent, string deviceId, string port)
        {
            if (port != null)
            {
                comEvent?.Invoke(this, port);
            }
            else if (deviceId.StartsWith("HID", StringComparison.OrdinalIgnoreCase))
            {
                usbEvent?.Invoke(this, deviceId);
            }
        }

        public void Dispose()
        {
            added.Stop();
            added.Dispose();
            removed.Stop();
            removed.Dispose();
        }
    }
}
