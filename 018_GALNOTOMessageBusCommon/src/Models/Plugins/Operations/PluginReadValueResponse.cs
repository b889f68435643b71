/*
 * Returns a device's read value as a JObject. The string constructor instead builds a failed
 * response that carries the error message and leaves Device null.
 */
using Newtonsoft.Json.Linq;

namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    public class PluginReadValueResponse : BaseResponse
    {
        public PluginReadValueResponse() { }
        public PluginReadValueResponse(string errorMessage)
        {
            Error = errorMessage;
            IsSuccess = false;
        }

        public JObject Device { get; set; }
    }
}
