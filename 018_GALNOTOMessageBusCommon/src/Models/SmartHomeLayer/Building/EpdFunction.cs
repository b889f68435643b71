using System.Collections.Generic;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building
{
    /// <summary>
    /// One function of a device, with the datapoints it holds. Datapoints starts as an empty list.
    /// </summary>
    public class EpdFunction
    {
        public EpdFunction() 
        {
            Datapoints = new List<EpdDatapoint>();
        }

        public string DeviceId { get; set; }
        public string DeviceAddress { get; set; }
        public string Name { get; set; }
        /// <summary>Kind of light the function stands for ("HSV", "RGBRestoreLastState" …); null for other functions.</summary>
        public string DatapointType { get; set; }
        public List<EpdDatapoint> Datapoints { get; set; }
    }
}
