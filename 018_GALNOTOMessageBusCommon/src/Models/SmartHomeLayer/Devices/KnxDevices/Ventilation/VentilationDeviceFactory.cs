/*
 * Builds a KNX ventilation device from a device's datapoints by checking which of two known
 * layouts they match. The fan-speed layout is tested first and is keyed on a SwitchOnOffFan
 * datapoint whose type id equals a fixed value. Otherwise the preset layout is tested, keyed on a
 * SwitchOnOff datapoint with a different fixed id. HasId reads the type id from the datapoint's
 * DTO when one is present and from its DatapointType otherwise. Every device built gets the
 * telegram sender the factory was given, and a set that matches neither layout raises an
 * exception.
 */
using System;
using System.Linq;
using GALNOTO.MessageBus.Common.Interfaces;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Ventilation
{
    public class VentilationDeviceFactory
    {
        /// <summary>
        /// Stored as given and handed unchanged to whichever device Create returns.
        /// </summary>
        private readonly ITelegramsSender telegramsSender;

        public VentilationDeviceFactory(ITelegramsSender telegramsSender)
        {
            this.telegramsSender = telegramsSender;
        }

        public KnxVentilation Create(System.Collections.Generic.IEnumerable<DeviceDatapoint> datapoints)
        {
            // The fan-speed layout wins when both key datapoints are present, because it is
            // checked before the preset layout.
            if (datapoints.Any(dp => dp != null && dp.DatapointRole == EDatapointRole.SwitchOnOffFan && HasId("12d40342-3b74-47ef-8918-ef15e58642f6", dp)))
            {
                var deviceName = "KnxVentilationFanSpeedControl";
                // First throws InvalidOperationException when no datapoint has the role, so a
                // switch and a FanSpeedLevel datapoint are required. The other three roles are
                // optional and are passed as null when absent.
                var switchOnOffFan = datapoints.First(dp => dp.DatapointRole == EDatapointRole.SwitchOnOffFan);
                var fanSpeedLevel = datapoints.First(dp => dp.DatapointRole == EDatapointRole.FanSpeedLevel);
                var fanSpeedLevelControlAutomatic = datapoints.FirstOrDefault(dp => dp != null && dp.DatapointRole == EDatapointRole.AutomaticMode);
                var ventilationControlMode = datapoints.FirstOrDefault(dp => dp != null && dp.DatapointRole == EDatapointRole.ControlMode);
                var disablefanError = datapoints.FirstOrDefault(dp => dp != null && dp.DatapointRole == EDatapointRole.Error);

                return new VentilationFanSpeedControl(deviceName, switchOnOffFan, fanSpeedLevel, fanSpeedLevelControlAutomatic, ventilationControlMode, disablefanError, telegramsSender);
            }
            else if (datapoints.Any(dp => dp.DatapointRole == EDatapointRole.SwitchOnOff && HasId("ventilation-preset-control-datapoint-type-id", dp)))
            {
                var deviceName = "KnxVentilationPresetControl";
                // The switch and preset 1 are required here, since First throws without them.
                // Presets 2 to 6 and the remaining roles are optional and are passed as null when
                // missing.
                var switchOnOffFan = datapoints.First(dp => dp.DatapointRole == EDatapointRole.SwitchOnOff);
                var enablePreset1 = datapoints.First(dp => dp.DatapointRole == EDatapointRole.VentilationPreset1);
                var enablePreset2 = datapoints.FirstOrDefault(dp => dp != null && dp.DatapointRole == EDatapointRole.VentilationPreset2);
                var enablePreset3 = datapoints.FirstOrDefault(dp => dp != null && dp.DatapointRole == EDatapointRole.VentilationPreset3);
                var enablePreset4 = datapoints.FirstOrDefault(dp => dp != null && dp.DatapointRole == EDatapointRole.VentilationPreset4);
                var enablePreset5 = datapoints.FirstOrDefault(dp => dp != null && dp.DatapointRole == EDatapointRole.VentilationPreset5);
                var enablePreset6 = datapoints.FirstOrDefault(dp => dp != null && dp.DatapointRole == EDatapointRole.VentilationPreset6);
                var fanSpeedLevelControlManual = datapoints.FirstOrDefault(dp => dp != null && dp.DatapointRole == EDatapointRole.ManualMode);
                var fanSpeedLevelControlAutomatic = datapoints.FirstOrDefault(dp => dp != null && dp.DatapointRole == EDatapointRole.AutomaticMode);
                var ventilationControlMode = datapoints.FirstOrDefault(dp => dp != null && dp.DatapointRole == EDatapointRole.ControlMode);
                var disablefanError = datapoints.FirstOrDefault(dp => dp != null && dp.DatapointRole == EDatapointRole.Error);
                var enableShortTimeVentilation = datapoints.FirstOrDefault(dp => dp != null && dp.DatapointRole == EDatapointRole.ShortTimeVentilation);
                var filterSoiledConfirmation = datapoints.FirstOrDefault(dp => dp != null && dp.DatapointRole == EDatapointRole.FilterSoiledConfirmation);

                return new VentilationPresetControl(
                    deviceName,
                    switchOnOffFan,
                    enablePreset1,
                    enablePreset2,
                    enablePreset3,
                    enablePreset4,
                    enablePreset5,
                    enablePreset6,
                    fanSpeedLevelControlManual,
                    fanSpeedLevelControlAutomatic,
                    ventilationControlMode,
                    disablefanError,
                    enableShortTimeVentilation,
                    filterSoiledConfirmation,
                    telegramsSender);
            }

            // Reached when neither key datapoint is found, which includes an empty sequence.
            throw new InvalidOperationException("Unknown KnxVentilation datapoint configuration");
        }

        /// <summary>
        /// The DTO id takes precedence: if DatapointTypeDTO is set, DatapointType is never
        /// consulted, even when the two ids differ.
        /// </summary>
        private static bool HasId(string id, DeviceDatapoint datapoint)
        {
            if (datapoint.DatapointTypeDTO != null)
            {
                return datapoint.DatapointTypeDTO.Id == id;
            }

            return datapoint.DatapointType.ID == id;
        }
    }
}
