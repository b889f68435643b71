/*
 * Holds the result of a device update. The device constructor stores the device in UpdatedDevice
 * and marks success; the string constructor stores the error, marks failure and leaves
 * UpdatedDevice null.
 */
using GALNOTO.SDK.DevicePlugins.Common.Models.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Operations
{
	public class UpdateDeviceResponse : BaseResponse
	{
		public Devices.SmartHomeDevice UpdatedDevice { get; set; }

		public UpdateDeviceResponse(Devices.SmartHomeDevice createdDevice)
		{
			this.UpdatedDevice = createdDevice;
			this.IsSuccess = true;
		}

		public UpdateDeviceResponse(string errorMessage)
		{
			this.Error = errorMessage;
			this.IsSuccess = false;
		}
	}
}
