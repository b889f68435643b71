/*
 * Response to a plugin disconnect. The string constructor builds a failed response that carries
 * the given error message.
 */
namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    public class DisconnectPluginResponse : BaseResponse
    {
        public DisconnectPluginResponse() { }

        public DisconnectPluginResponse(string error)
        {
            IsSuccess = false;
            Error = error;
        }
    }
}
