/*
 * Carries plugin and device ids along with a new device configuration held as raw JSON.
 */
using Newtonsoft.Json.Linq;

namespace GALNOTO.SDK.DevicePlugins.Connector.Operations
{
	public class UpdateDeviceConfigurationRequest
	{
		public Guid PluginId { get; set; }

		public Guid DeviceId { get; set; }

		public JObject DeviceConfiguration { get; set; }
	}
}
