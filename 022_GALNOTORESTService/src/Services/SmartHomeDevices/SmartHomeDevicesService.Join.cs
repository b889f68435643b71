using System.Collections.Concurrent;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

namespace GALNOTO.REST.Service.Services.SmartHomeDevices
{
    /// <summary>
    /// State and members the pieces of SmartHomeDevicesService use but none declares (the other
    /// fields are in SmartHomeDevicesService.cs).
    /// </summary>
    public partial class SmartHomeDevicesService
    {
        private bool _disposed;

        /// <summary>
        /// Time of the last accepted value change per plugin device (HandleDeviceValueChangedAsync).
        /// </summary>
        private readonly ConcurrentDictionary<Guid, DateTime> lastValueChanged = new();

        /// <summary>
        /// Changes of one plugin device closer together than this are not saved (the 500 ms of the
        /// example in HandleDeviceValueChangedAsync).
        /// </summary>
        private static readonly TimeSpan changeDelay = TimeSpan.FromMilliseconds(500);

        /// <summary>
        /// Device types AddDevice puts into the "Default room" and announces to the IoT bridge. The
        /// list is declared in no piece and its members are not known, so it names none.
        /// </summary>
        private static readonly object[] FilterIoTBridgeDeviceTypes = [];

        /// <summary>
        /// Run when the KNX connection is back: the devices read their values again.
        /// </summary>
        private void SmartHomeDevicesService_RestartShlDevice()
        {
            ReadDeviceValues();
        }

        /// <summary>
        /// Named by UpdateGroupFunctionNames for each group function after a building part changed:
        /// the automatic group functions of that part take its new name (ChangeDeviceName).
        /// </summary>
        private Task ProcessGroupFunctionDeviceSetup(SmartHomeDevice groupFunction, IEnumerable<EpdBuildingPart> buildingParts)
        {
            return Task.Run(() =>
            {
                foreach (var buildingPart in buildingParts.Where(part => part.SmartHomeDeviceIds.Contains(groupFunction.Id)))
                {
                    ChangeDeviceName(buildingPart);
                }
            });
        }

        /// <summary>
        /// ISmartHomeDevicesService's subscription of a plugin device to its value changes; in this
        /// version's plugin model (018's PluginDevice) that is AddPluginDeviceAsync.
        /// </summary>
        public Task SubscribePluginDeviceToValueChanged(PluginDevice device)
        {
            return AddPluginDeviceAsync(device);
        }
    }
}
