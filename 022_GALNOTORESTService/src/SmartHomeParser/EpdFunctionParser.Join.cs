using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;

namespace GALNOTO.REST.Service.SmartHomeParser
{
    /// <summary>
    /// Members of EpdFunctionParser that its piece calls and no piece holds.
    /// </summary>
    internal partial class EpdFunctionParser
    {
        /// <summary>
        /// Splits a device into functions: one per ETS function linked to it (the device's datapoints bound to one of
        /// that function's group addresses, named after the ETS function; a marked device skips these), then one per
        /// channel for the bound datapoints no ETS function took (named after the device and the channel). Channels
        /// whose name holds one of the function name filters are left out.
        /// </summary>
        private static List<EpdFunction> CreatePerChannelFunctionList(DeviceDTO deviceDto, bool isMarkedDevice, IEnumerable<FunctionDTO> functionDtos)
        {
            var functions = new List<EpdFunction>();
            var datapoints = deviceDto.GetSupportedDatapointTypes().Where(datapoint => datapoint.GroupAddresses.Count > 0).ToList();
            var taken = new HashSet<DatapointDTO>();

            if (!isMarkedDevice)
            {
                foreach (var functionDto in functionDtos)
                {
                    var functionAddresses = functionDto.GroupAddresses.Select(groupAddress => groupAddress.Address).ToHashSet();
                    var linked = datapoints.Where(datapoint => datapoint.GroupAddresses.Any(groupAddress => functionAddresses.Contains(groupAddress.Address))).ToList();
                    if (linked.Count == 0)
                        continue;
                    functions.Add(CreateFunction(deviceDto, functionDto.Name, linked));
                    taken.UnionWith(linked);
                }
            }

            foreach (var channel in datapoints.Where(datapoint => !taken.Contains(datapoint))
                         .GroupBy(datapoint => string.IsNullOrEmpty(datapoint.ChannelId) ? ChannelParser.GetChannelName(datapoint) : datapoint.ChannelName ?? datapoint.ChannelId))
            {
                if (FunctionNameFilters.Any(filter => filter.Length > 0 && channel.Key.Contains(filter, StringComparison.OrdinalIgnoreCase)))
                    continue;
                functions.Add(CreateFunction(deviceDto, deviceDto.Name + " " + channel.Key, channel));
            }

            return functions;
        }

        private static EpdFunction CreateFunction(DeviceDTO deviceDto, string name, IEnumerable<DatapointDTO> datapoints)
        {
            return new EpdFunction
            {
                Name = name,
                DeviceId = deviceDto.Id,
                DeviceAddress = deviceDto.PhysicalAddress?.Address,
                Datapoints = datapoints.Select(CreateDatapoint).ToList()
            };
        }
    }
}
