/*
 * Holds the remove-device request, which is only a device id, and its result. The parameterless
 * result constructor means success; the string constructor records the error and marks failure.
 */
using GALNOTO.SDK.DevicePlugins.Common.Models.Operations;

namespace GALNOTO.SDK.DevicePlugins.Connector.Operations
{
	public class RemoveDeviceRequest
	{
		public Guid DeviceId { get; set; }
	}

	public class RemoveDeviceResponse : BaseResponse
	{
		public RemoveDeviceResponse()
		{
			this.IsSuccess = true;
		}

		public RemoveDeviceResponse(string errorMessage)
		{
			this.Error = errorMessage;
			this.IsSuccess = false;
		}
	}
}
