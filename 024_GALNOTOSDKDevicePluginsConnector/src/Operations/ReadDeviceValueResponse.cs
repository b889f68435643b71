/*
 * Holds the result of reading a device value. The device constructor marks success and stores the
 * device; the string constructor marks failure and stores the error, leaving Device null.
 */
using GALNOTO.SDK.DevicePlugins.Common.Models.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Operations
{
	public class ReadDeviceValueResponse : BaseResponse
	{
		public Devices.SmartHomeDevice Device { get; set; }

		public ReadDeviceValueResponse(Devices.SmartHomeDevice device)
		{
			this.IsSuccess = true;
			this.Device = device;
		}

		public ReadDeviceValueResponse(string errorMessage)
		{
			this.Error = errorMessage;
			this.IsSuccess = false;
		}
	}
}
