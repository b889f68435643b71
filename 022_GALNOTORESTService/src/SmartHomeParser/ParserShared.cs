/*
 * Derives a device name from the descriptions of the group addresses its datapoints use. It keeps
 * the longest text shared by all of those descriptions, working from the sets that
 * FindAllSubstrings returns. When the descriptions share nothing, it falls back to the first
 * datapoint's description.
 */
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

namespace GALNOTO.REST.Service.SmartHomeParser;

internal static partial class ParserShared {
    internal static string GetDeviceName(IEnumerable<DeviceDatapoint> deviceDatapoint, IEnumerable<EpdGroupAddress> epdGroupAddresses) {
        if (deviceDatapoint == null || !deviceDatapoint.Where(x => x != null).Any())
            return string.Empty;

        string referenceAddressDescription, tempAddressDescription;

        referenceAddressDescription = GetGroupAddressDescription(deviceDatapoint.First().GroupAddress, epdGroupAddresses);

        foreach (DeviceDatapoint tempDatapoint in deviceDatapoint.Where(x => x != null)) {
            IEnumerable<string> commonStrings
                = FindAllSubstrings(GetGroupAddressDescription(tempDatapoint.GroupAddress, epdGroupAddresses))
                    .Intersect(FindAllSubstrings(referenceAddressDescription));
            // The reference narrows to the longest string shared by the previous reference and
            // this datapoint's description. On the first pass the first description is compared
            // with itself.
            referenceAddressDescription = commonStrings.OrderByDescending(add => add.Length).FirstOrDefault();

            // Once nothing is shared, later datapoints cannot bring a name back, so the loop stops
            // early.
            if (string.IsNullOrEmpty(referenceAddressDescription))
                break;
        }
        return string.IsNullOrEmpty(referenceAddressDescription) ? GetGroupAddressDescription(deviceDatapoint.First().GroupAddress, epdGroupAddresses) : referenceAddressDescription;
    }

    private static string GetGroupAddressDescription(string aGroupAddress, IEnumerable<EpdGroupAddress> epdGroupAddresses) {
        var groupAddress = aGroupAddress;
        // First throws InvalidOperationException when no EpdGroupAddress has this address.
        return epdGroupAddresses.First(x => x.Address == groupAddress).Description;
    }
}
