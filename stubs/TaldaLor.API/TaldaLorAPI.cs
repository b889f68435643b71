// Stand-in for the TaldaLor.API KNX SDK, which is not available: only the members this code calls.
// Partial: other callers' members (e.g. datapoint factories) go into further partial files.
using System.Net;
using HidSharp;
using TaldaLor.IP.Interface.CommonType;
using TaldaLor.IP.Interface.Util;

namespace TaldaLor.API
{
    /// <summary>Entry point of the KNX SDK: device discovery on this machine.</summary>
    public partial class TaldaLorAPI : IDisposable
    {
        /// <summary>The HID devices attached to this machine (KNX USB interfaces are HID devices).</summary>
        public IEnumerable<HidDevice> GetHIDDevices()
        {
            return DeviceList.Local.GetHidDevices();
        }

        /// <summary>
        /// KNXnet/IP interfaces found by a search from the given local address (or any). The index picks
        /// the search variant in the maker's SDK; every variant searches the same interfaces here.
        /// </summary>
        public async Task<IEnumerable<IPInterfaceSearch>> GetIPInterfaces(int index, IPAddress? localAddress)
        {
            var found = await IPHelper.SearchIPInterface();
            return localAddress == null ? found : found.Where(i => i.IPAddress == null || i.IPAddress.Equals(localAddress) || IPAddress.IsLoopback(i.IPAddress));
        }

        public void Dispose()
        {
        }
    }
}
