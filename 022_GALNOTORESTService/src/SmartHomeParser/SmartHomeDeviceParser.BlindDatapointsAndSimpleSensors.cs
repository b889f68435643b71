using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

namespace GALNOTO.REST.Service.SmartHomeParser
{
    public partial class SmartHomeDeviceParser
    {
        /// <summary>
        /// Searches for the prioritized write datapoint
        /// </summary>
        private static EpdDatapoint GetWriteUpDownWriteDatapoint(IEnumerable<EpdDatapoint> writeDatapoints)
        {
            // Picks one up/down write datapoint by fixed priority: long-time points that are Input
            // and transmit (readable first, then non-readable), then 5010.001 points with transmit
            // and UNKNOWN direction, then with Output, then any long-time point, then any 5010.001
            // point.
            var longTimeDatapoints = writeDatapoints.Where(on => KnxBlind.LongTimeOperationDptIdentifiers.Where(x => x != null).Contains(on.DatapointType.ID));
            var percentageDatapoints = writeDatapoints.Where(on => on.DatapointType.ID == "5010.001");
            // Where() is lazy, so each FirstOrDefault re-runs the filter over writeDatapoints; the
            // sequence must be re-enumerable.
            var datapoint = longTimeDatapoints.FirstOrDefault(dp => dp.ReadFlag == true && dp.TransmitFlag == true && (dp.Direction == ECommunicationDirection.Input));
            if (datapoint == null)
            {
                datapoint = longTimeDatapoints.FirstOrDefault(dp => dp.ReadFlag == false && dp.TransmitFlag == true && (dp.Direction == ECommunicationDirection.Input));
            }
            if (datapoint == null)
            {
                datapoint = percentageDatapoints.FirstOrDefault(dp => dp.ReadFlag == false && dp.TransmitFlag == true && (dp.Direction == ECommunicationDirection.UNKNOWN));
            }
            if (datapoint == null)
            {
                datapoint = percentageDatapoints.FirstOrDefault(dp => dp.ReadFlag == false && dp.TransmitFlag == true && (dp.Direction == ECommunicationDirection.Output));
            }
            if (datapoint == null)
            {
                datapoint = longTimeDatapoints.FirstOrDefault();
            }
            if (datapoint == null)
            {
                // First() throws InvalidOperationException when no long-time or 5010.001 datapoint
                // exists, so callers must pass at least one of them.
                datapoint = percentageDatapoints.First(); // Something should always be returned
            }

            return datapoint;
        }

        /// <summary>
        /// Searches for the prioritized write datapoint
        /// </summary>
        private static EpdDatapoint GetWriteStepWriteDatapoint(IEnumerable<EpdDatapoint> writeDatapoints, EpdDatapoint transmitDatapoint)
        {
            // Same priority order as the up/down search, using short-time and 1007.017 points
            // instead.
            var shortTimeDatapoints = writeDatapoints.Where(on => KnxBlind.ShortTimeOperationDptIdentifiers.Where(x => x != null).Contains(on.DatapointType.ID));
            var stepDatapoints = writeDatapoints.Where(on => on.DatapointType.ID == "1007.017"); // Step InputOutput only on writeDatapoints
            EpdDatapoint datapoint = shortTimeDatapoints.FirstOrDefault(dp => dp.ReadFlag == true && dp.TransmitFlag == true && (dp.Direction == ECommunicationDirection.Input));
            if(datapoint == null)
            {
                datapoint = shortTimeDatapoints.FirstOrDefault(dp => dp.ReadFlag == false && dp.TransmitFlag == true && (dp.Direction == ECommunicationDirection.Input));
            }
            if (datapoint == null)
            {
                datapoint = stepDatapoints.FirstOrDefault(dp => dp.ReadFlag == false && dp.TransmitFlag == true && (dp.Direction == ECommunicationDirection.UNKNOWN));
            }
            if (datapoint == null)
            {
                datapoint = stepDatapoints.FirstOrDefault(dp => dp.ReadFlag == false && dp.TransmitFlag == true && (dp.Direction == ECommunicationDirection.Output));
            }
            if (datapoint == null)
            {
                datapoint = shortTimeDatapoints.FirstOrDefault();
            }
            if (datapoint == null)
            {
                // Before taking any step point, prefers one that is not transmitDatapoint, so the
                // write address differs from the transmit one when another exists.
                datapoint = stepDatapoints.FirstOrDefault(dp => dp != transmitDatapoint); // fallback that any datapoint will be found
            }
            if (datapoint == null)
            {
                // Reached only when every step point equals transmitDatapoint; returns it anyway,
                // and throws when there is no short-time or step point at all.
                datapoint = stepDatapoints.First(); // Something should always be returned
            }

            return datapoint;
        }

        /// <summary>
        /// Searches for a datapoint that has 8.001 as a datapoint type, which stands for slats position
        /// </summary>
        private static bool IsSlatPositionDatapoint(EpdDatapoint datapoint)
        {
            return datapoint.DatapointType.ID == "8.001";
        }

#if OTHER_VERSION // binary sensor of another build (device class, base line, update interval, url and durations, which this build's KnxBinarySensor has not); GetSimpleDevices builds this build's binary sensor
        /// <summary>
        /// Create binary knx object from epd data.
        /// </summary>
        private static KnxBinarySensor GetBinarySensor(EpdFunction epdFunction, DeviceFactory deviceFactory)
        {
            // First() throws when the function has no 1.001 datapoint or that datapoint has no
            // group address; callers must check first. Only the first matching datapoint and its
            // first address are used.
            var datapoint = epdFunction.Datapoints.First(on => on.DatapointType.ID == "1.001");
            var groupaddress = datapoint.GroupAddresses.First();
            // The group address description becomes the device name. transmitFlag is forced false
            // and the role is STATE, so the sensor only reports and never sends; readFlag keeps
            // the imported value.
            return deviceFactory.CreateBinarySensor(name: groupaddress.Description, deviceClass: "unknown", baseLine: "forwardDirection", cyclicUpdateInterval: null, url: null, stateDuration: null, sendDuration: null, datapoint: new DeviceDatapoint(groupaddress: groupaddress.Address, datapointType: datapoint.DatapointType, readFlag: datapoint.ReadFlag, transmitFlag: false, role: EDatapointRole.STATE));
        }
#endif

        /// <summary>
        /// Create humidity knx object from epd data.
        /// </summary>
        private static KnxHumiditySensor GetHumiditySensor(EpdFunction epdFunction, DeviceFactory deviceFactory)
        {
            // Throws like the binary sensor when no 9.007 datapoint or address exists.
            var datapoint = epdFunction.Datapoints.First(on => on.DatapointType.ID == "9.007");
            var groupaddress = datapoint.GroupAddresses.First();
            return deviceFactory.CreateHumiditySensor(name: groupaddress.Description, feedbackDatapoint: new DeviceDatapoint(groupaddress.Address, datapoint.DatapointType, datapoint.ReadFlag, false, EDatapointRole.STATE));
        }

        /// <summary>
        /// Create percentage knx object from epd data.
        /// </summary>
        private static KnxPercentageSensor GetPercentageSensor(EpdFunction epdFunction, DeviceFactory deviceFactory)
        {
            // Throws like the binary sensor when no 5.001 datapoint or address exists.
            var datapoint = epdFunction.Datapoints.First(on => on.DatapointType.ID == "5.001");
            var groupaddress = datapoint.GroupAddresses.First();
            return deviceFactory.CreatePercentageSensor(name: groupaddress.Description, feedbackDatapoint: new DeviceDatapoint(groupaddress.Address, datapoint.DatapointType, datapoint.ReadFlag, false, EDatapointRole.STATE));
        }

        /// <summary>
        /// Create time knx object from epd data.
        /// </summary>
        private static KnxTimeSensor GetTimeSensor(EpdFunction epdFunction, DeviceFactory deviceFactory)
        {
            // Throws like the binary sensor when no 8.005 datapoint or address exists.
            var datapoint = epdFunction.Datapoints.First(on => on.DatapointType.ID == "8.005");
            var groupaddress = datapoint.GroupAddresses.First();
            // Values are shown as hours, minutes and seconds.
            return deviceFactory.CreateTimeSensor(name: groupaddress.Description, feedbackDatapoint: new DeviceDatapoint(groupaddress.Address, datapoint.DatapointType, datapoint.ReadFlag, false, EDatapointRole.STATE), timeFormat: ETimeFormat.HourMinSec);
        }
    }
}
