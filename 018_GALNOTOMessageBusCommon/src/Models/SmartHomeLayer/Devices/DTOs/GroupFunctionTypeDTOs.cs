/*
 * Declares one empty GroupFunctionDTO subclass per group kind, each exposing its kind's name as
 * the constant TheType for matching.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs
{
    // The kinds of group function as device JSON names them ("Type" / "SubDevices"); each is a GroupFunctionDTO.
    public class GroupLightsDTO : GroupFunctionDTO { public const string TheType = nameof(EDeviceType.GroupLights); }
    public class GroupShadesDTO : GroupFunctionDTO { public const string TheType = nameof(EDeviceType.GroupShades); }
    /// <summary>
    /// TheType is the enum member's name, so here it is "GroupTemperature", not a stem of the class
    /// name; likewise "GroupSwitch" and "GroupAirCondition" on the next lines.
    /// </summary>
    public class GroupTemperatureControlsDTO : GroupFunctionDTO { public const string TheType = nameof(EDeviceType.GroupTemperature); }
    public class GroupSwitchesDTO : GroupFunctionDTO { public const string TheType = nameof(EDeviceType.GroupSwitch); }
    public class GroupAirConditionsDTO : GroupFunctionDTO { public const string TheType = nameof(EDeviceType.GroupAirCondition); }
    public class GroupWindowSensorsDTO : GroupFunctionDTO { public const string TheType = nameof(EDeviceType.GroupWindowSensors); }
}
