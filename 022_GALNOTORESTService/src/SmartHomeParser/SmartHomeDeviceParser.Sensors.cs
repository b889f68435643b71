/*
 * Builds KNX sensor and text device objects from one parsed EpdFunction, each through the shared
 * DeviceFactory. Every builder selects datapoints by role, reads the first group address of each,
 * uses that address's description as the device description, and copies address, datapoint type,
 * read flag, inversion and role into a new DeviceDatapoint. Range and unit come from
 * DatapointTypeHelper lookups keyed by the datapoint type ID, or are fixed constants, depending on
 * the sensor kind. Calls to First() throw InvalidOperationException when the function has no
 * datapoint of the needed role or that datapoint has no group address, so callers must pick the
 * builder that matches the function's content.
 */
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

namespace GALNOTO.REST.Service.SmartHomeParser
{
    public partial class SmartHomeDeviceParser
    {
        /// <summary>
        /// Builds a numeric sensor from the function's CurrentValue datapoint; only the first
        /// datapoint with that role is used if several exist.
        /// </summary>
        private static KnxNumericSensor GetNumericSensor( EpdFunction function, DeviceFactory deviceFactory )
        {
            var temperatureDatapoint = function.Datapoints.Where( x => x.Role == EDatapointRole.CurrentValue ).First();
            var groupAddress = temperatureDatapoint.GroupAddresses.First();
            var description = groupAddress.Description;
            // Range and unit both depend only on the datapoint type ID, so two functions with the
            // same DPT yield the same range and unit.
            var range = DatapointTypeHelper.GetNumericSensorRange( temperatureDatapoint.DatapointType.ID );
            var unit = DatapointTypeHelper.GetNumericSensorDPTUnit( temperatureDatapoint.DatapointType.ID );
            // The DeviceDatapoint carries the group address rather than the EPD datapoint, so
            // later reads and writes go to that single address.
            var deviceDatapoint = new DeviceDatapoint( groupAddress.Address, temperatureDatapoint.DatapointType, temperatureDatapoint.ReadFlag, temperatureDatapoint.ValueIsInverted, temperatureDatapoint.Role );

            return deviceFactory.CreateNumericSensor( description, unit, range, deviceDatapoint );
        }

        /// <summary>
        /// Unlike the other builders this returns every power datapoint as its own sensor, and
        /// returns an empty list instead of throwing when none match.
        /// </summary>
        private static List<KnxEnergySensor> GetEnergySensors( EpdFunction function, DeviceFactory deviceFactory )
        {
            // ToList fixes the order of function.Datapoints; for example datapoints ActivePower,
            // CurrentValue, ApparentPower give two sensors, active then apparent power.
            var energyDatapoints = function.Datapoints.Where( x => x.Role == EDatapointRole.ActivePower ||
                                                                    x.Role == EDatapointRole.ReactivePower ||
                                                                    x.Role == EDatapointRole.ApparentPower ).ToList();

            var energySensors = new List<KnxEnergySensor>();

            foreach( var energyDatapoint in energyDatapoints ) {
                // Each selected power datapoint still needs at least one group address, or First()
                // throws and no list is returned.
                var groupAddress = energyDatapoint.GroupAddresses.First();
                var description = groupAddress.Description;
                // The unit is looked up per datapoint, so one function can mix units across its
                // energy sensors.
                var unit = DatapointTypeHelper.GetEnergySensorDPTUnit( energyDatapoint.DatapointType.ID );
                var deviceDatapoint = new DeviceDatapoint( groupAddress.Address, energyDatapoint.DatapointType, energyDatapoint.ReadFlag, energyDatapoint.ValueIsInverted, energyDatapoint.Role );

                energySensors.Add( deviceFactory.CreateEnergySensor( description, unit, deviceDatapoint ) );
            }

            return energySensors;
        }

        private static KnxWindSensor GetWindSensor( EpdFunction function, DeviceFactory deviceFactory )
        {
            // Only the first WindSpeed datapoint is used.
            var windDatapoint = function.Datapoints.Where( x => x.Role == EDatapointRole.WindSpeed ).First();
            var groupAddress = windDatapoint.GroupAddresses.First();
            var description = groupAddress.Description;
            // The unit is fixed to metres per second whatever the datapoint type ID is, with no
            // helper lookup as in the numeric case.
            var unit = EWindSpeedUnit.MeterPerSecond;
            var deviceDatapoint = new DeviceDatapoint( groupAddress.Address, windDatapoint.DatapointType, windDatapoint.ReadFlag, windDatapoint.ValueIsInverted, windDatapoint.Role );

            return deviceFactory.CreateWindSensor( description, unit, deviceDatapoint );
        }

        private static KnxNoiseSensor GetNoiseSensor( EpdFunction function, DeviceFactory deviceFactory )
        {
            var noiseDatapoint = function.Datapoints.Where( x => x.Role == EDatapointRole.NoiseLevel ).First();
            var groupAddress = noiseDatapoint.GroupAddresses.First();
            var description = groupAddress.Description;
            // The unit is fixed to decibels with no lookup by datapoint type.
            var unit = ENoiseSensorUnit.DB;
            var deviceDatapoint = new DeviceDatapoint( groupAddress.Address, noiseDatapoint.DatapointType, noiseDatapoint.ReadFlag, noiseDatapoint.ValueIsInverted, noiseDatapoint.Role );

            return deviceFactory.CreateNoiseSensor( description, unit, deviceDatapoint );
        }

        /// <summary>
        /// Wind direction sensors get no unit or range; only description and datapoint reach the
        /// factory.
        /// </summary>
        private static KnxWindDirectionSensor GetWindDirectionSensor( EpdFunction function, DeviceFactory deviceFactory )
        {
            var windDirectionDatapoint = function.Datapoints.Where( x => x.Role == EDatapointRole.WindDirection ).First();
            var groupAddress = windDirectionDatapoint.GroupAddresses.First();
            var description = groupAddress.Description;
            var deviceDatapoint = new DeviceDatapoint( groupAddress.Address, windDirectionDatapoint.DatapointType, windDirectionDatapoint.ReadFlag, windDirectionDatapoint.ValueIsInverted, windDirectionDatapoint.Role );

            return deviceFactory.CreateWindDirectionSensor( description, deviceDatapoint );
        }

        private static KnxPressureSensor GetPressureSensor( EpdFunction function, DeviceFactory deviceFactory )
        {
            var pressureDatapoint = function.Datapoints.Where( x => x.Role == EDatapointRole.Pressure ).First();
            var groupAddress = pressureDatapoint.GroupAddresses.First();
            var description = groupAddress.Description;
            // Only a range is derived here; no unit is passed to the factory for pressure sensors.
            var range = DatapointTypeHelper.GetPressureSensorRange( pressureDatapoint.DatapointType.ID );
            var deviceDatapoint = new DeviceDatapoint( groupAddress.Address, pressureDatapoint.DatapointType, pressureDatapoint.ReadFlag, pressureDatapoint.ValueIsInverted, pressureDatapoint.Role );

            return deviceFactory.CreatePressureSenosor( description, range, deviceDatapoint );
        }

        /// <summary>
        /// CO2 sensors, like rain sensors, pass no unit or range, only description and datapoint.
        /// </summary>
        private static KnxCO2Sensor GetCO2Sensor( EpdFunction function, DeviceFactory deviceFactory )
        {
            var cO2Datapoint = function.Datapoints.Where( x => x.Role == EDatapointRole.CO2 ).First();
            var groupAddress = cO2Datapoint.GroupAddresses.First();
            var description = groupAddress.Description;
            var deviceDatapoint = new DeviceDatapoint( groupAddress.Address, cO2Datapoint.DatapointType, cO2Datapoint.ReadFlag, cO2Datapoint.ValueIsInverted, cO2Datapoint.Role );

            return deviceFactory.CreateCO2Sensor( description, deviceDatapoint );
        }

        /// <summary>
        /// Uses the first Rain-role datapoint and throws if the function has none.
        /// </summary>
        private static KnxRainSensor GetRainSensor( EpdFunction function, DeviceFactory deviceFactory )
        {
            var rainDatapoint = function.Datapoints.Where( x => x.Role == EDatapointRole.Rain ).First();
            var groupAddress = rainDatapoint.GroupAddresses.First();
            var description = groupAddress.Description;
            var deviceDatapoint = new DeviceDatapoint( groupAddress.Address, rainDatapoint.DatapointType, rainDatapoint.ReadFlag, rainDatapoint.ValueIsInverted, rainDatapoint.Role );

            return deviceFactory.CreateRainSensor( description, deviceDatapoint );
        }

        /// <summary>
        /// Builds a text device from the first Text-role datapoint, following the same address and
        /// description steps as the sensors.
        /// </summary>
        private static KnxText GetKnxText( EpdFunction function, DeviceFactory deviceFactory )
        {
            var textDatapoint = function.Datapoints.Where( x => x.Role == EDatapointRole.Text ).First();
            var groupAddress = textDatapoint.GroupAddresses.First();
            var description = groupAddress.Description;
            var deviceDatapoint = new DeviceDatapoint( groupAddress.Address, textDatapoint.DatapointType, textDatapoint.ReadFlag, textDatapoint.ValueIsInverted, textDatapoint.Role );

            return deviceFactory.CreateKnxText( description, deviceDatapoint );
        }
    }
}
