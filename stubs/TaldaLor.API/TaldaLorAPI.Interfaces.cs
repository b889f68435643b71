// Stand-in for the TaldaLor.API KNX SDK, which is not available: only the members this code calls.
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using HidSharp;
using TaldaLor.IP.Interface.CommonType;
using TaldaLor.IP.Interface.Util;

namespace TaldaLor.API
{
    /// <summary>
    /// The KNX interfaces the SDK can reach: USB HID devices and KNXnet/IP interfaces.
    /// </summary>
    public partial class TaldaLorAPI
    {
        public IEnumerable<HidDevice> GetHIDDevices() => DeviceList.Local.GetHidDevices().ToList();

        /// <summary>
        /// KNXnet/IP interfaces found by a search (all reachable ones: the search has one network here).
        /// </summary>
        public Task<IEnumerable<IPInterfaceSearch>> GetIPInterfaces(int index, IPAddress localAddress) => IPHelper.SearchIPInterface();
    }
}
