/*
 * Response to a device removal. The string constructor builds a failed response that carries the
 * given error message.
 */
namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    public class RemovePluginDeviceResponse : BaseResponse
    {
        public RemovePluginDeviceResponse() { }
        public RemovePluginDeviceResponse(string errorMessage)
        {
            Error = errorMessage;
            IsSuccess = false;
        }
    }
}
