/*
 * Chooses and builds one temperature control for a KNX device from the roles its datapoints carry.
 * Create tests fixed conditions in order and the first that matches decides the control type. A
 * bit-switch role or a datapoint of type id "14.019" gives AbsoluteOffsetTempControl. A complete
 * heating or cooling setpoint set, as judged by the IsMultiAbsolute helpers, gives
 * MultiAbsoluteSetpointTempControl. A VALUE_TEMP_SET role gives AbsoluteSetpointTempControl.
 * Required roles are fetched with First, which throws InvalidOperationException when they are
 * absent, while optional ones use FirstOrDefault and come through as null, and every control
 * receives the one ITelegramsSender given to the factory.
 */
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature;

public class TemperatureControlFactory {
    /// <summary>
    /// The factory's only state: it is set once in the constructor and passed unchanged to every
    /// control that Create returns.
    /// </summary>
    private readonly ITelegramsSender telegramsSender;

    /// <summary>
    /// Stores the sender as given; the factory itself never calls it, it only hands it on.
    /// </summary>
    public TemperatureControlFactory(ITelegramsSender telegramsSender) {
        this.telegramsSender = telegramsSender;
    }

    /// <summary>
    /// Order of the checks below decides the result. A device that has a BIT_SWITCH role and also a
    /// full heating setpoint set becomes an AbsoluteOffsetTempControl, because the first check
    /// wins. Each Any, First or FirstOrDefault call enumerates datapoints again from the start.
    /// </summary>
    public KnxTemperatureControl Create(IEnumerable<DeviceDatapoint> datapoints) {
        // HasId compares the datapoint's type id by exact string equality, so this matches when
        // any datapoint has the BIT_SWITCH role or carries that type id.
        if (datapoints.Any(dp => dp.DatapointRole == EDatapointRole.BIT_SWITCH
                                 || HasId("14.019", dp))) {
            var name = "Temperatur";

            // tSet, tActual and offsetDownOrAuto use First, so a missing role makes Create throw
            // InvalidOperationException. The four lookups after them may return null.
            var tSet = datapoints.First(dp => dp.DatapointRole == EDatapointRole.BIT_SWITCH);
            var tActual =
                datapoints.First(dp => dp.DatapointRole == EDatapointRole.VALUE_TEMP_ACTUAL);
            var offsetDownOrAuto =
                datapoints.First(dp => dp.DatapointRole == EDatapointRole.BIT_OFFSET_DOWN_OR_AUTO);
            var offsetUp = datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.BIT_OFFSET_UP);
            var offsetCooling = datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.BIT_OFFSET_COOLING);
            var mode = datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.VALUE_MODE);
            var modeOut = datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.OUT_MODE);

            // OUT_VALUE_READ is looked up inline and is also optional (null when absent); the
            // sender is always the last argument.
            return new AbsoluteOffsetTempControl(name, tSet, tActual, offsetDownOrAuto, offsetUp, offsetCooling, mode,
                modeOut, datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.OUT_VALUE_READ),
                telegramsSender);
        }

        if (datapoints.Any(dp => dp.DatapointRole == EDatapointRole.BIT_SWITCH
                                 || HasId("14.019", dp))) {
            var name = "Temperatur";

            var tSet = datapoints.First(dp => dp.DatapointRole == EDatapointRole.BIT_SWITCH);
            var offsetUp =
                datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.BIT_OFFSET_UP);
            var tActual = datapoints.First(dp => dp.DatapointRole == EDatapointRole.VALUE_TEMP_ACTUAL);
            var offsetDownOrAuto = datapoints.First(dp => dp.DatapointRole == EDatapointRole.BIT_OFFSET_DOWN_OR_AUTO);
            var offsetCooling = datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.BIT_OFFSET_COOLING);
            var mode = datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.VALUE_MODE);
            var modeOut = datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.OUT_MODE);

            return new PercentageOffsetTempControl(name, tSet, offsetUp, tActual, offsetDownOrAuto, offsetCooling, mode,
                modeOut, datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.OUT_VALUE_READ),
                telegramsSender);
        }

        // Entered when at least one of the two eight-role sets is complete. A partial set does not
        // count, for example seven of the eight cooling roles.
        if (IsMultiAbsoluteCooling(datapoints) ||
            IsMultiAbsoluteHeating(datapoints) ||
            IsMultiAbsoluteHeatingCooling(datapoints)) {
            // Starts from the combined function and narrows it below only when just one of the two
            // sets is complete.
            var deviceFunction = EDeviceFunction.HEATING_COOLING;

            // Example: all eight heating roles are present but OUT_VALUE_COOL_SETPOINT_CALC is
            // missing. Then IsMultiAbsoluteCooling is false and IsMultiAbsoluteHeatingCooling is
            // false, so the else branch sets HEATING. With both sets complete neither branch fires
            // and HEATING_COOLING stays.
            if (IsMultiAbsoluteCooling(datapoints) && !IsMultiAbsoluteHeatingCooling(datapoints))
                deviceFunction = EDeviceFunction.COOLING;
            else if (IsMultiAbsoluteHeating(datapoints) && !IsMultiAbsoluteHeatingCooling(datapoints))
                deviceFunction = EDeviceFunction.HEATING;

            var name = "Temperatur";

            // Every setpoint lookup here is FirstOrDefault. The set that passed its check yields
            // non-null values, and the other set may yield nulls, e.g. all cooling setpoints are
            // null on a heating-only device.
            var tSetHeatDay =
                datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.VALUE_HEAT_SETPOINT_DAY);
            var tSetHeatDayOut =
                datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.OUT_VALUE_HEAT_SETPOINT_DAY);
            var tSetCoolDay =
                datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.VALUE_COOL_SETPOINT_DAY);
            var tSetCoolDayOut =
                datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.OUT_VALUE_COOL_SETPOINT_DAY);

            var tSetHeatNight =
                datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.VALUE_HEAT_SETPOINT_NIGHT);
            var tSetHeatNightOut =
                datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.OUT_VALUE_HEAT_SETPOINT_NIGHT);
            var tSetCoolNight =
                datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.VALUE_COOL_SETPOINT_NIGHT);
            var tSetCoolNightOut =
                datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.OUT_VALUE_COOL_SETPOINT_NIGHT);

            var tSetHeatFreeze =
                datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.VALUE_HEAT_SETPOINT_FREEZE);
            var tSetHeatFreezeOut =
                datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.OUT_VALUE_HEAT_SETPOINT_FREEZE);
            var tSetCoolFreeze =
                datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.VALUE_COOL_SETPOINT_FREEZE);
            var tSetCoolFreezeOut =
                datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.OUT_VALUE_COOL_SETPOINT_FREEZE);

            var heatMode =
                datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.VALUE_HEAT_SETPOINT_MODE);
            var tSetHeatCalc =
                datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.OUT_VALUE_HEAT_SETPOINT_CALC);
            var coolMode =
                datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.VALUE_COOL_SETPOINT_MODE);
            var tSetCoolCalc =
                datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.OUT_VALUE_COOL_SETPOINT_CALC);

            // The absolute increment and decrement bits and the actual temperature are not part of
            // either set check, so any of them can be null here.
            var offsetUp =
                datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.BIT_SETPOINT_INCREMENT_ABS);
            var offsetDown =
                datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.BIT_SETPOINT_DECREMENT_ABS);

            var tActual = datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.VALUE_TEMP_ACTUAL);

            // The multi-setpoint checks do not require these two roles, so either may be null.
            var offsetDownOrAuto =
                datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.BIT_OFFSET_DOWN_OR_AUTO);
            var offsetCooling = datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.BIT_OFFSET_COOLING);


            // VALUE_MODE is the one required lookup in this branch: a device with complete
            // setpoint sets but no VALUE_MODE role makes Create throw InvalidOperationException.
            return new MultiAbsoluteSetpointTempControl(name,
                tSetHeatDay,
                tSetHeatDayOut,
                tSetCoolDay,
                tSetCoolDayOut,
                tSetHeatNight,
                tSetHeatNightOut,
                tSetCoolNight,
                tSetCoolNightOut,
                tSetHeatFreeze,
                tSetHeatFreezeOut,
                tSetCoolFreeze,
                tSetCoolFreezeOut,
                heatMode,
                tSetHeatCalc,
                coolMode,
                tSetCoolCalc,
                offsetUp,
                offsetDown,
                tActual,
                offsetDownOrAuto,
                offsetCooling,
                datapoints.First(dp => dp.DatapointRole == EDatapointRole.VALUE_MODE),
                deviceFunction,
                telegramsSender);
        }

        // Reached only when no datapoint has BIT_SWITCH or the "14.019" type id and neither
        // setpoint set is complete. VALUE_TEMP_SET then serves as the setpoint, and no offset-up
        // role is looked up.
        if (datapoints.Any(dp => dp.DatapointRole == EDatapointRole.VALUE_TEMP_SET)) {
            var name = "Temperatur";

            var tSet = datapoints.First(dp => dp.DatapointRole == EDatapointRole.VALUE_TEMP_SET);
            var tActual =
                datapoints.First(dp => dp.DatapointRole == EDatapointRole.VALUE_TEMP_ACTUAL);
            // tSet, tActual and offsetDownOrAuto are required, as First shows; cooling offset,
            // mode and mode output are optional and may be null.
            var offsetDownOrAuto = datapoints.First(dp => dp.DatapointRole == EDatapointRole.BIT_OFFSET_DOWN_OR_AUTO);
            var offsetCooling = datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.BIT_OFFSET_COOLING);
            var mode = datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.VALUE_MODE);
            var modeOut = datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.OUT_MODE);

            return new AbsoluteSetpointTempControl(name, tSet, tActual, offsetDownOrAuto, offsetCooling, mode, modeOut,
                datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.OUT_VALUE_READ),
                telegramsSender);
        }

        {
            var name = "Temperatur";

            var tSet = datapoints.First(dp => dp.DatapointRole == EDatapointRole.BIT_SWITCH);
            var tActual =
                datapoints.First(dp => dp.DatapointRole == EDatapointRole.VALUE_TEMP_ACTUAL);
            var offsetDownOrAuto = datapoints.First(dp => dp.DatapointRole == EDatapointRole.BIT_OFFSET_DOWN_OR_AUTO);
            var offsetCooling = datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.BIT_OFFSET_COOLING);
            var mode = datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.VALUE_MODE);
            var modeOut = datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.OUT_MODE);

            return new BitOffsetTempControl(name, tSet, tActual, offsetDownOrAuto, offsetCooling, mode, modeOut,
                datapoints.FirstOrDefault(dp => dp.DatapointRole == EDatapointRole.OUT_VALUE_READ),
                telegramsSender);
        }
    }

    /// <summary>
    /// Uses the DTO's Id whenever DatapointTypeDTO is non-null and falls back to DatapointType.ID
    /// only otherwise. Matching is exact, ordinal and case-sensitive string equality.
    /// </summary>
    private static bool HasId(string id, DeviceDatapoint datapoint) {
        if (datapoint.DatapointTypeDTO != null)
            return datapoint.DatapointTypeDTO.Id == id;
        return datapoint.DatapointType.ID == id;
    }

    /// <summary>
    /// True only if all eight cooling roles occur at least once: the VALUE roles for day, night,
    /// freeze and mode, and the OUT roles for day, night, freeze and calc. The &amp;&amp; chain
    /// stops at the first missing role, and duplicates of a role still count as present.
    /// </summary>
    private static bool IsMultiAbsoluteCooling(IEnumerable<DeviceDatapoint> datapoints) {
        return datapoints.Any(dp => dp.DatapointRole == EDatapointRole.VALUE_COOL_SETPOINT_DAY)
               && datapoints.Any(dp => dp.DatapointRole == EDatapointRole.VALUE_COOL_SETPOINT_NIGHT)
               && datapoints.Any(dp => dp.DatapointRole == EDatapointRole.VALUE_COOL_SETPOINT_FREEZE)
               && datapoints.Any(dp => dp.DatapointRole == EDatapointRole.VALUE_COOL_SETPOINT_MODE)
               && datapoints.Any(dp => dp.DatapointRole == EDatapointRole.OUT_VALUE_COOL_SETPOINT_DAY)
               && datapoints.Any(dp => dp.DatapointRole == EDatapointRole.OUT_VALUE_COOL_SETPOINT_NIGHT)
               && datapoints.Any(dp => dp.DatapointRole == EDatapointRole.OUT_VALUE_COOL_SETPOINT_FREEZE)
               && datapoints.Any(dp => dp.DatapointRole == EDatapointRole.OUT_VALUE_COOL_SETPOINT_CALC);
    }

    /// <summary>
    /// Heating counterpart of IsMultiAbsoluteCooling with the same eight-role rule. Create fetches
    /// each of these roles with FirstOrDefault, so when a role appears twice the first one in
    /// sequence order is used.
    /// </summary>
    private static bool IsMultiAbsoluteHeating(IEnumerable<DeviceDatapoint> datapoints) {
        return datapoints.Any(dp => dp.DatapointRole == EDatapointRole.VALUE_HEAT_SETPOINT_DAY)
               && datapoints.Any(dp => dp.DatapointRole == EDatapointRole.VALUE_HEAT_SETPOINT_NIGHT)
               && datapoints.Any(dp => dp.DatapointRole == EDatapointRole.VALUE_HEAT_SETPOINT_FREEZE)
               && datapoints.Any(dp => dp.DatapointRole == EDatapointRole.VALUE_HEAT_SETPOINT_MODE)
               && datapoints.Any(dp => dp.DatapointRole == EDatapointRole.OUT_VALUE_HEAT_SETPOINT_DAY)
               && datapoints.Any(dp => dp.DatapointRole == EDatapointRole.OUT_VALUE_HEAT_SETPOINT_NIGHT)
               && datapoints.Any(dp => dp.DatapointRole == EDatapointRole.OUT_VALUE_HEAT_SETPOINT_FREEZE)
               && datapoints.Any(dp => dp.DatapointRole == EDatapointRole.OUT_VALUE_HEAT_SETPOINT_CALC);
    }

    /// <summary>
    /// True only when both sets are complete. The cooling check runs only after the heating check
    /// has passed.
    /// </summary>
    private static bool IsMultiAbsoluteHeatingCooling(IEnumerable<DeviceDatapoint> datapoints) {
        if (IsMultiAbsoluteHeating(datapoints))
            return IsMultiAbsoluteCooling(datapoints);
        return false;
    }
}
