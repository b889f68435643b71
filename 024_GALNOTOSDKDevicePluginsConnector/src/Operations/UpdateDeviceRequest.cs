/*
 * Update payload naming the plugin and the device, with the changed properties as raw JSON and the
 * device type as an enum.
 */
using Newtonsoft.Json.Linq;
using GALNOTO.SDK.DevicePlugins.Devices;

namespace GALNOTO.SDK.DevicePlugins.Connector.Operations
{
	public class UpdateDeviceRequest
	{
		public Guid PluginId { get; set; }

		public Guid DeviceId { get; set; }

		public JObject DeviceProperties { get; set; }

		public EDeviceType DeviceType { get; set; }
	}
}
