using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

namespace GALNOTO.MessageBus.Common.Models.Project
{
    /// <summary>
    /// Defines the <see cref="DeviceBuildingPartModel" />.
    /// </summary>
    public class DeviceBuildingPartModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceBuildingPartModel"/> class.
        /// </summary>
        /// <param name="device">The device<see cref="KnxDevice"/>.</param>
        /// <param name="buildingPart">The buildingPart<see cref="BuildingPartDTO"/>.</param>
        public DeviceBuildingPartModel(KnxDevice device, BuildingPartDTO buildingPart)
        {
            // Both references are stored as passed, with no null check, so either may be null and
            // callers must check before use.
            Device = device;
            // The building part is held by reference, so changes made through it show up wherever
            // the same instance is used.
            BuildingPart = buildingPart;
        }

        /// <summary>
        /// Gets or sets the Device.
        /// </summary>
        public KnxDevice Device { get; set; }

        /// <summary>
        /// Gets or sets the BuildingPart.
        /// </summary>
        public BuildingPartDTO BuildingPart { get; set; }
    }
}
