/*
 * These static helpers turn the datapoints of an EpdFunction into DeviceDatapoint records for the
 * smart home layer, and build KNX brightness and temperature sensors through a DeviceFactory. Each
 * Add method searches by name in a fixed order: first a name carrying the
 * ETwoChannelFunctionPropertyName prefix, then the bare name, and at last the first writable
 * datapoint. It then appends the result to the collection the caller passes in. No state is shared
 * between the methods, so the order in which a caller invokes them sets the order of entries in
 * that collection.
 */
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using System.Diagnostics.Metrics;
using Rssdp;

namespace GALNOTO.REST.Service.SmartHomeParser
{
    public partial class SmartHomeDeviceParser
    {
        /// <summary>
        /// Always appends exactly one datapoint, or throws; the candidates are tried in order and
        /// the first match wins, so a DirectCommunication entry takes precedence over an
        /// AbsoluteSetpoint entry.
        /// </summary>
        private static void AddAbsoluteSetpointDatapoints(EpdFunction epdFunction,
              ICollection<DeviceDatapoint> smartHomeLayerDatapoints)
        {
            // The name is built as prefix plus "." plus suffix, so a prefix P gives
            // "P.DirectCommunication"; the comparison is exact and case-sensitive.
            var absoluteSetpointProperty = epdFunction.Datapoints.Where(d =>
                d.Name == ETwoChannelFunctionPropertyName.ToString() + "." + "DirectCommunication").FirstOrDefault();
            if (absoluteSetpointProperty == null)
                absoluteSetpointProperty = epdFunction.Datapoints.Where(d =>
                    d.Name == ETwoChannelFunctionPropertyName.ToString() + "." + "AbsoluteSetpoint").FirstOrDefault();
            if (absoluteSetpointProperty == null)
                absoluteSetpointProperty = epdFunction.Datapoints.Where(d =>
                    d.Name == "AbsoluteSetpoint").FirstOrDefault();
            // Unlike the earlier lookups this uses First, which throws InvalidOperationException
            // when no datapoint has WriteFlag set, so the function must expose a writable
            // datapoint if none of the named ones exist.
            if (absoluteSetpointProperty == null)
                absoluteSetpointProperty = epdFunction.Datapoints.First(d => d.WriteFlag);


            // Only the first group address is carried over, and First throws if GroupAddresses is
            // empty; the read and transmit flags and the role are copied, but the write flag is
            // not passed on.
            DeviceDatapoint smhlSetpointDP = new DeviceDatapoint(absoluteSetpointProperty.GroupAddresses.First().Address,
                absoluteSetpointProperty.DatapointType,
                absoluteSetpointProperty.ReadFlag,
                absoluteSetpointProperty.TransmitFlag,
                absoluteSetpointProperty.Role);

            smartHomeLayerDatapoints.Add(smhlSetpointDP);
        }
        /// <summary>
        /// Appends one offset datapoint, found by the same prefixed, bare and writable fallback
        /// order, and then a second, status datapoint when one can be found, so the collection
        /// grows by one or two entries.
        /// </summary>
        private static void AddPercentageOffsetDatapoints(EpdFunction epdFunction,
            ICollection<DeviceDatapoint> smartHomeLayerDatapoints)
        {
            var offsetProperty = epdFunction.Datapoints.Where(d =>
                d.Name == ETwoChannelFunctionPropertyName.ToString() + "." + "OffsetPercent").FirstOrDefault();
            if (offsetProperty == null)
                offsetProperty = epdFunction.Datapoints.Where(d =>
                    d.Name == ETwoChannelFunctionPropertyName.ToString() + "." + "OffsetPercent").FirstOrDefault();
            if (offsetProperty == null)
                offsetProperty = epdFunction.Datapoints.Where(d =>
                    d.Name == "OffsetPercent").FirstOrDefault();
            if (offsetProperty == null)
                offsetProperty = epdFunction.Datapoints.First(d => d.WriteFlag);

            DeviceDatapoint smhlOffsetDP = new DeviceDatapoint(
              offsetProperty.GroupAddresses.First().Address,
              offsetProperty.DatapointType,
              offsetProperty.ReadFlag,
              offsetProperty.TransmitFlag,
              offsetProperty.Role);

            smartHomeLayerDatapoints.Add(smhlOffsetDP);

            // The status lookup uses FirstOrDefault throughout, so a function without any of these
            // names adds only the offset entry instead of throwing.
            var hasStatusPercentage = epdFunction.Datapoints
                .FirstOrDefault(d => d.Name == ETwoChannelFunctionPropertyName.ToString() + "." + "StatusPercent");
            if (hasStatusPercentage == null)
                hasStatusPercentage = epdFunction.Datapoints
                    .FirstOrDefault(d => d.Name == "StatusPercent");
            if (hasStatusPercentage == null)
                hasStatusPercentage = epdFunction.Datapoints
                    .FirstOrDefault(d => d.Name == "OffsetPercent");

            // The second entry is only added when one of the three names matched.
            if (hasStatusPercentage != null)
            {
                DeviceDatapoint smhlPercentageDP = new DeviceDatapoint(
                    hasStatusPercentage.GroupAddresses.First().Address,
                    hasStatusPercentage.DatapointType,
                    hasStatusPercentage.ReadFlag,
                    hasStatusPercentage.TransmitFlag,
                    hasStatusPercentage.Role);
                smartHomeLayerDatapoints.Add(smhlPercentageDP);
            }
        }
        /// <summary>
        /// Appends one offset datapoint exactly like the setpoint method, with AbsoluteOffset as
        /// the fallback name, and then possibly one more entry taken from the additional offset
        /// datapoints.
        /// </summary>
        private static void AddAbsoluteOffsetDatapoints(EpdFunction epdFunction,
            ICollection<DeviceDatapoint> smartHomeLayerDatapoints)
        {
            var offsetProperty = epdFunction.Datapoints.Where(d =>
                d.Name == ETwoChannelFunctionPropertyName.ToString() + "." + "DirectCommunication").FirstOrDefault();
            if (offsetProperty == null)
                offsetProperty = epdFunction.Datapoints.Where(d =>
                    d.Name == ETwoChannelFunctionPropertyName.ToString() + "." + "AbsoluteOffset").FirstOrDefault();
            if (offsetProperty == null)
                offsetProperty = epdFunction.Datapoints.Where(d =>
                    d.Name == "AbsoluteOffset").FirstOrDefault();
            if (offsetProperty == null)
                offsetProperty = epdFunction.Datapoints.First(d => d.WriteFlag);

            DeviceDatapoint smhlOffsetDP = new DeviceDatapoint(
              offsetProperty.GroupAddresses.First().Address,
              offsetProperty.DatapointType,
              offsetProperty.ReadFlag,
              offsetProperty.TransmitFlag,
              offsetProperty.Role);

            smartHomeLayerDatapoints.Add(smhlOffsetDP);

            // Keeps only datapoints whose name starts with the prefix plus
            // ".AdditionalAbsoluteOffset"; the query is lazy, so each FirstOrDefault below
            // enumerates the datapoints again.
            var extraFlaps = epdFunction.Datapoints
                .Where(d => d.Name.StartsWith(ETwoChannelFunctionPropertyName.ToString() + "." + "AdditionalAbsoluteOffset"));

            var hasStatusPercentage = extraFlaps
                .FirstOrDefault(d => d.Name == ETwoChannelFunctionPropertyName.ToString() + "." + "DirectCommunication");
            if (hasStatusPercentage == null)
                hasStatusPercentage = extraFlaps.FirstOrDefault(d => d.Name == ETwoChannelFunctionPropertyName.ToString() + "." + "AbsoluteOffset");
            if (hasStatusPercentage == null)
                hasStatusPercentage = extraFlaps.FirstOrDefault(d => d.Name == "AbsoluteOffset");
            // When no entry in that subset is writable, the result stays null and no extra
            // datapoint is added.
            if (hasStatusPercentage == null)
                hasStatusPercentage = extraFlaps.FirstOrDefault(d => d.WriteFlag);

            if (hasStatusPercentage != null)
            {
                DeviceDatapoint smhlPercentageDP = new DeviceDatapoint(
                    hasStatusPercentage.GroupAddresses.First().Address,
                    hasStatusPercentage.DatapointType,
                    hasStatusPercentage.ReadFlag,
                    hasStatusPercentage.TransmitFlag,
                    hasStatusPercentage.Role);
                smartHomeLayerDatapoints.Add(smhlPercentageDP);
            }
        }
        /// <summary>
        /// Appends exactly one datapoint; the same precondition applies as for the setpoint, so a
        /// function with no matching name and no writable datapoint throws.
        /// </summary>
        private static void AddBitOffsetDatapoints(EpdFunction epdFunction,
            ICollection<DeviceDatapoint> smartHomeLayerDatapoints)
        {
            // The unprefixed fallback looks for the name BitOffset. A function whose names are not
            // prefixed therefore gets its bit offset datapoint from a BitOffset entry.
            var bitOffset = epdFunction.Datapoints.Where(d =>
                d.Name == ETwoChannelFunctionPropertyName.ToString() + "." + "DirectCommunication").FirstOrDefault();
            if (bitOffset == null)
                bitOffset = epdFunction.Datapoints.Where(d =>
                    d.Name == ETwoChannelFunctionPropertyName.ToString() + "." + "BitOffset").FirstOrDefault();
            if (bitOffset == null)
                bitOffset = epdFunction.Datapoints.Where(d =>
                    d.Name == "BitOffset").FirstOrDefault();
            if (bitOffset == null)
                bitOffset = epdFunction.Datapoints.First(d => d.WriteFlag);

            DeviceDatapoint smhlOffsetDP =
                new DeviceDatapoint(bitOffset.GroupAddresses.First().Address,
                bitOffset.DatapointType,
                bitOffset.ReadFlag,
                bitOffset.TransmitFlag,
                bitOffset.Role);

            smartHomeLayerDatapoints.Add(smhlOffsetDP);
        }


        /// <summary>
        /// Uses the first datapoint whose root is Brightness; First throws when there is none, and
        /// also when that datapoint has no group address.
        /// </summary>
        private static KnxBrightnessSensor GetBrightnessSensor(EpdFunction epdFunction, DeviceFactory deviceFactory)
        {
            var datapoint = epdFunction.Datapoints.First(x => x.DatapointRoot == DatapointRoot.Brightness);
            var groupAddressRecord = datapoint.GroupAddresses.First();
            var deviceDatapoint = new DeviceDatapoint(
                    groupAddressRecord.Address,
                    datapoint.DatapointType,
                    datapoint.ReadFlag,
                    datapoint.TransmitFlag,
                    datapoint.Role);
            // The description of the first group address is passed to the factory together with
            // the datapoint built from that same address.
            return deviceFactory.CreateBrightnessSensor(groupAddressRecord.Description, deviceDatapoint);
        }

        /// <summary>
        /// Takes the datapoint with root IntakeAir as the temperature source; as with brightness, a
        /// missing datapoint or an empty address list throws.
        /// </summary>
        private static KnxTemperatureSensor GetTemperatureSensor(EpdFunction epdFunction, DeviceFactory deviceFactory)
        {
            var datapoint = epdFunction.Datapoints.First(x => x.DatapointRoot == DatapointRoot.IntakeAir);
            var groupAddressRecord = datapoint.GroupAddresses.First();
            var deviceDatapoint = new DeviceDatapoint(
                    groupAddressRecord.Address,
                    datapoint.DatapointType,
                    datapoint.ReadFlag,
                    datapoint.TransmitFlag,
                    datapoint.Role);

            return deviceFactory.CreateTemperatureSensor(groupAddressRecord.Description, deviceDatapoint);
        }
    }
}
