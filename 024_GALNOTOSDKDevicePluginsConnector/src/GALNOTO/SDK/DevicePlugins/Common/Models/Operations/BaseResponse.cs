// Missing from the first commit: the common part of every connector reply (same fields as the core's BaseResponse).
namespace GALNOTO.SDK.DevicePlugins.Common.Models.Operations
{
    public abstract class BaseResponse
    {
        public bool IsSuccess { get; set; }

        public string Error { get; set; }
    }
}
