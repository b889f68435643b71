// Stand-in for the TaldaLor.Interface KNX driver library, which is not available: only the members this code calls.
namespace TaldaLor.Interface.Util
{
    /// <summary>
    /// Group address text/bytes conversion; the same thing as TaldaLor.Common.GroupAddress.GroupAddressUtil (002),
    /// to which it hands over.
    /// </summary>
    public static class GroupAddressUtil
    {
        public const char GroupAddressDelimiter = TaldaLor.Common.GroupAddress.GroupAddressUtil.GroupAddressDelimiter;

        public static byte[] GetGroupAddress(string groupAddress) => TaldaLor.Common.GroupAddress.GroupAddressUtil.GetGroupAddress(groupAddress);

        public static string GroupAddressToString(byte[] groupAddress, int levels = 3) => TaldaLor.Common.GroupAddress.GroupAddressUtil.GroupAddressToString(groupAddress, levels);

        public static string ConvertGroupAddress(string groupAddress, int levels = 1) => TaldaLor.Common.GroupAddress.GroupAddressUtil.ConvertGroupAddress(groupAddress, levels);
    }
}
