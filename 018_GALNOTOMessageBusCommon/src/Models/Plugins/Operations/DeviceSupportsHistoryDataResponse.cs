/*
 * Reports whether a device supports history data, alongside the success and error fields inherited
 * from BaseResponse.
 */
namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    public class DeviceSupportsHistoryDataResponse : BaseResponse
    {
        public DeviceSupportsHistoryDataResponse() { }
        public bool DeviceSupportsHistoryData { get; set; }
    }
}
