/*
 * Builds the KNX datapoint list for a temperature-control function. It picks one setpoint and one
 * demand datapoint through ordered fallback chains, then adds actual temperature, fan, occupancy
 * and light level when they exist. Finally it hands the list to the first matching control variant
 * in a fixed sequence, which appends its own datapoints. Every emitted datapoint uses the first
 * group address of its source, and the list is built fresh on each call.
 */
using TaldaLor.Common;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature;

namespace GALNOTO.REST.Service.SmartHomeParser
{
    public partial class SmartHomeDeviceParser
    {
        private static ICollection<DeviceDatapoint> GetTemperatureControlDatapoints(EpdFunction epdFunction)
        {
            List<DeviceDatapoint> datapoints;
            // This is a deferred LINQ query, so each FirstOrDefault below re-enumerates
            // Datapoints. It keeps the four setpoint roles plus any datapoint flagged for
            // transmit.
            var availableDatapoints = epdFunction.Datapoints.Where(doc =>
                    doc.DatapointRole == MessageBus.Common.Enums.EDatapointRole.AbsoluteSetpointTemperature ||
                    doc.DatapointRole == MessageBus.Common.Enums.EDatapointRole.RelativeSetpointTemperature ||
                    doc.DatapointRole == MessageBus.Common.Enums.EDatapointRole.OffsetTemperature ||
                    doc.DatapointRole == MessageBus.Common.Enums.EDatapointRole.PercentageSetpointTemperature ||
                    doc.TransmitFlag);

            // Absolute, relative and percentage are tried together, so whichever appears first in
            // the collection wins. For example, with Datapoints ordered [Percentage, Absolute],
            // the percentage one is picked.
            var setpoint = availableDatapoints.FirstOrDefault(doc =>
                doc.DatapointRole == MessageBus.Common.Enums.EDatapointRole.AbsoluteSetpointTemperature ||
                doc.DatapointRole == MessageBus.Common.Enums.EDatapointRole.RelativeSetpointTemperature ||
                doc.DatapointRole == MessageBus.Common.Enums.EDatapointRole.PercentageSetpointTemperature);

            if(setpoint == null)
            {
                // An offset datapoint is used only when none of the three direct setpoint roles
                // exists.
                setpoint = availableDatapoints.FirstOrDefault(doc =>
                    doc.DatapointRole == MessageBus.Common.Enums.EDatapointRole.OffsetTemperature);
            }
            if(setpoint == null)
            {
                // As a last choice from the filtered set, any transmitting datapoint becomes the
                // setpoint, whatever its role.
                setpoint = availableDatapoints.FirstOrDefault(doc =>
                        doc.TransmitFlag);
            }
            if (setpoint == null)
            {
                // First throws InvalidOperationException when no ActualTemperature datapoint
                // exists. So a function with no setpoint-like, transmitting or actual-temperature
                // datapoint cannot be parsed.
                setpoint = epdFunction.Datapoints.First(doc =>
                    doc.DatapointRole == MessageBus.Common.Enums.EDatapointRole.ActualTemperature);
            }

            // This may be null. In that case the demand fallback below can also end as null.
            var temperature = epdFunction.Datapoints
                .FirstOrDefault(doc => doc.DatapointRole == MessageBus.Common.Enums.EDatapointRole.ActualTemperature);
            
            // Demand is resolved in priority order: Demand, Valve, HeatingCooling,
            // HeatingCoolingMode, HeatingDemand, CoolingDemand, and then the actual temperature.
            var demand = epdFunction.Datapoints
                .FirstOrDefault(doc => doc.DatapointRole == MessageBus.Common.Enums.EDatapointRole.Demand);
            if(demand == null)
            {
                demand = epdFunction.Datapoints
                .FirstOrDefault(doc => doc.DatapointRole == MessageBus.Common.Enums.EDatapointRole.Valve);
            }
            if (demand == null)
            {
                demand = epdFunction.Datapoints
                .FirstOrDefault(doc => doc.DatapointRole == MessageBus.Common.Enums.EDatapointRole.HeatingCooling);
            }
            if (demand == null)
            {
                demand = epdFunction.Datapoints
                .FirstOrDefault(doc => doc.DatapointRole == MessageBus.Common.Enums.EDatapointRole.HeatingCoolingMode);
            }
            if (demand == null)
            {
                demand = epdFunction.Datapoints
                    .FirstOrDefault(doc => doc.DatapointRole == MessageBus.Common.Enums.EDatapointRole.HeatingDemand);
            }
            if (demand == null)
            {
                demand = epdFunction.Datapoints
                    .FirstOrDefault(doc => doc.DatapointRole == MessageBus.Common.Enums.EDatapointRole.CoolingDemand);
            }
            if (demand == null)
            {
                // Reusing the temperature datapoint means the same group address can appear twice
                // in the result, once as Demand and once as ActualTemperature.
                demand = temperature;
            }

            var fan = epdFunction.Datapoints
                .FirstOrDefault(doc => doc.DatapointRole == MessageBus.Common.Enums.EDatapointRole.FanControl);


            // Occupancy is taken from OccupancyMode, then from OnOff, then from SwitchOnOff, and
            // is emitted under the OccupancyMode role in every case.
            var occupancyMode = epdFunction.Datapoints
                .FirstOrDefault(doc => doc.DatapointRole == MessageBus.Common.Enums.EDatapointRole.OccupancyMode);
            if (occupancyMode == null)
            {
                occupancyMode = epdFunction.Datapoints
                    .FirstOrDefault(doc => doc.DatapointRole == MessageBus.Common.Enums.EDatapointRole.OnOff);
            }
            if (occupancyMode == null)
            {
                occupancyMode = epdFunction.Datapoints
                    .FirstOrDefault(doc => doc.DatapointRole == MessageBus.Common.Enums.EDatapointRole.SwitchOnOff);
            }
            var lightLevel = epdFunction.Datapoints
                .FirstOrDefault(doc => doc.DatapointRole == MessageBus.Common.Enums.EDatapointRole.LightLevel);

            // The setpoint is always labelled AbsoluteSetpointTemperature, even when it came from
            // an offset, transmit or actual-temperature datapoint. Index 0 always holds the
            // setpoint, and index 1 holds the demand entry or null when none was resolved. Each
            // GroupAddresses.First() throws if the chosen datapoint has no addresses.
            datapoints= new List<DeviceDatapoint>
            {
                new DeviceDatapoint(
                         setpoint.GroupAddresses.First().Address,
                         setpoint.DatapointType,
                         setpoint.ReadFlag,
                         true,
                         MessageBus.Common.Models.SmartHomeLayer.Devices.EDatapointRole.AbsoluteSetpointTemperature),
                    demand != null ?new DeviceDatapoint(
                        demand.GroupAddresses.First().Address,
                        demand.DatapointType,
                        demand.ReadFlag,
                        true,
                        MessageBus.Common.Models.SmartHomeLayer.Devices.EDatapointRole.Demand) : null};
            // Optional datapoints follow in a fixed order: temperature, fan, occupancy, light
            // level. Each is added only when it was found.
            if (temperature != null)
            {
                datapoints.Add(new DeviceDatapoint(
                    temperature.GroupAddresses.First().Address,
                    temperature.DatapointType,
                    temperature.ReadFlag,
                    true,
                    MessageBus.Common.Models.SmartHomeLayer.Devices.EDatapointRole.ActualTemperature));
            }
            if (fan != null)
            {
                datapoints.Add(new DeviceDatapoint(
                    fan.GroupAddresses.First().Address,
                    fan.DatapointType,
                    fan.ReadFlag,
                    true,
                    MessageBus.Common.Models.SmartHomeLayer.Devices.EDatapointRole.FanControl));
            }
            if (occupancyMode != null)
            {
                datapoints.Add(new DeviceDatapoint(
                    occupancyMode.GroupAddresses.First().Address,
                    occupancyMode.DatapointType,
                    occupancyMode.ReadFlag,
                    true,
                    MessageBus.Common.Models.SmartHomeLayer.Devices.EDatapointRole.OccupancyMode));
            }
            if (lightLevel != null)
            {
                datapoints.Add(new DeviceDatapoint(
                    lightLevel.GroupAddresses.First().Address,
                    lightLevel.DatapointType,
                    lightLevel.ReadFlag,
                    true,
                    MessageBus.Common.Models.SmartHomeLayer.Devices.EDatapointRole.LightLevel));
            }


            // Variant checks run in this order and stop at the first match. This means a function
            // satisfying several checks only gets the additions of the earliest one, for example
            // multi-absolute before absolute-offset.
            if (MultiAbsoluteSetpointTempControl.IsMultiAbsoluteSetpointTemperatureControl(epdFunction))
            {
                // The helper appends to the same list instance that is then returned.
                AddMultipleAbsoluteSetpointDatapoints(epdFunction, datapoints);
                return datapoints;
            }

            // Reached only when the function is not a multi-absolute setpoint control.
            if (AbsoluteOffsetTempControl.IsAbsoluteOffsetTemperatureControl(epdFunction))
            {
                AddAbsoluteOffsetDatapoints(epdFunction, datapoints);
                return datapoints;
            }

            // Checked only after both absolute-based variants have been ruled out.
            if (PercentageOffsetTempControl.IsPercentageOffsetTemperatureControl(epdFunction))
            {
                AddPercentageOffsetDatapoints(epdFunction, datapoints);
                return datapoints;
            }

            // Checked only after the absolute, offset and percentage variants have been ruled out.
            if (BitOffsetTempControl.IsBitOffsetTemperatureControl(epdFunction))
            {
                AddBitOffsetDatapoints(epdFunction, datapoints);
                return datapoints;
            }

            // The plain absolute setpoint variant is the last one tried.
            if (AbsoluteSetpointTempControl.IsAbsoluteSetpointTemperatureControl(epdFunction))
            {
                AddAbsoluteSetpointDatapoints(epdFunction, datapoints);
                return datapoints;
            }
            // When no variant matches, the base list from the steps above is returned unchanged.
            return datapoints;
        }
    }
}
