/*
 * Pairs a CreateDeviceRequest with a SmartHomeDevice in one payload object; both are plain
 * settable properties.
 */
using GALNOTO.SDK.DevicePlugins.Common.Models.Operations;
using GALNOTO.SDK.DevicePlugins.Devices;

namespace GALNOTO.SDK.DevicePlugins.Connector.Operations
{
	public class PluginCreateDeviceRequest
	{
		public CreateDeviceRequest Request { get; set; }

		public SmartHomeDevice Device { get; set; }
	}
}
