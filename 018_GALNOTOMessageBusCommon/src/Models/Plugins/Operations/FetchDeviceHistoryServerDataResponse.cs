/*
 * Returns a device's history server data as a list of HistoryDataDTO records, alongside the
 * success and error fields inherited from BaseResponse.
 */
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.SensorReport;

namespace GALNOTO.MessageBus.Common.Models.Plugins.Operations
{
    public class FetchDeviceHistoryServerDataResponse: BaseResponse
    {
        public FetchDeviceHistoryServerDataResponse () { }
        public List<HistoryDataDTO> DeviceHistoryServerData { get; set; }
    }
}
