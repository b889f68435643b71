/*
 * Turns datapoint roles into display labels that depend on the device type, and fills a
 * caller-supplied name-to-flag dictionary with the labels for an RGB mode. CreateRGBAddressNames
 * picks a fixed list of roles and flags from rgbMode 1 to 5, or a default list when rgbMode is
 * null. It sends each role, with a device type tied to that mode, through DatapointRoleToString,
 * and the returned text becomes the dictionary key. Roles that a device type does not map fall
 * back to the enum member name, so many keys are plain role names rather than resource strings.
 * Both methods are private members of the partial ProjectsService and keep no state of their own.
 */
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using TaldaLor.ETS.Project.Import;
using TaldaLor.LicenseManager;
using Swashbuckle.AspNetCore.Annotations;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;

namespace GALNOTO.REST.Service.Services.Project;

public partial class ProjectsService : IProjectsService,
    IDisposable,
    IIndividualAddressesService,
    IGroupAddressesService,
    IBuildingService
{
    /// <summary>
    /// Returns a label by looking up the role inside the branch for the device type. Any role
    /// without an explicit case returns role.ToString() through the interpolated string. For
    /// example, (LightValue, DimmActuator) gives Resources.Datapoint_Role_DimmerValue, while
    /// (LightValue, RGB) gives "LightValue".
    /// </summary>
    private string DatapointRoleToString(EDatapointRole role, EDeviceType deviceType)
    {
        // Role X is checked before the device type is looked at, so it gets this fixed label for
        // every device type.
        if (role == EDatapointRole.X)
        {
            return "Datapoint No. 8";
        }

        // Each device-type branch returns on every path, so no case falls through into the next
        // one.
        switch (deviceType)
        {
            // The two analog input types share one branch. Only LightSwitchStatus gets the fixed
            // label here.
            case EDeviceType.AnalogInput:
            case EDeviceType.DynamicAnalogInput:
                if (role == EDatapointRole.LightSwitchStatus)
                {
                    return "Datapoint No. 8";
                }
                // Every other role on an analog input gets the not-used resource rather than its
                // enum name, unlike the other device types.
                return Resources.Datapoint_NotUsed;
            // The RGB branch has its own labels only for LightSwitch and Color, with Color shown
            // as ColorRGB. CreateRGBAddressNames also sends ColorGet, ColorHSL and other roles
            // with this type, and those come back as enum names.
            case EDeviceType.RGB:
                switch (role)
                {
                    case EDatapointRole.LightSwitch:
                        return Resources.Datapoint_Role_LightSwitch;
                    case EDatapointRole.Color:
                        return Resources.Datapoint_Role_ColorRGB;
                    default:
                        return $"{role}";
                }
            // A dynamic dimmer returns the brightness label for any role at all, so two roles
            // passed with this type would produce the same text.
            case EDeviceType.DynamicDimmer:
                return Resources.Datapoint_Role_Brightness;
            // A dim actuator maps the switch and value roles and their status roles to
            // dimmer-specific labels. Any other role falls back to its enum name.
            case EDeviceType.DimmActuator:
                switch (role)
                {
                    case EDatapointRole.LightSwitch:
                        return Resources.Datapoint_Role_DimmerSwitch;
                    case EDatapointRole.LightSwitchStatus:
                        return Resources.Datapoint_Role_LightSwitchStatus;
                    case EDatapointRole.LightValue:
                        return Resources.Datapoint_Role_DimmerValue;
                    case EDatapointRole.LightValueStatus:
                        return Resources.Datapoint_Role_DimmerValueStatus;
                    default:
                        return $"{role}";
                }
            // DynamicRGB maps Color, ColorHSL, ColorGet and ColorStatus. The ColorRGB* and
            // ColorHSL* variants used by mode 2 do not match these cases, so they come back as
            // enum names, for example "ColorRGBGet".
            case EDeviceType.DynamicRGB:
                switch (role)
                {
                    case EDatapointRole.Color:
                        return Resources.Datapoint_Role_Color;
                    case EDatapointRole.ColorHSL:
                        return Resources.Datapoint_Role_ColorHSL;
                    case EDatapointRole.ColorGet:
                        return Resources.Datapoint_Role_ColorGetRGB;
                    case EDatapointRole.ColorStatus:
                        return Resources.Datapoint_Role_ColorStatus;
                    default:
                        return $"{role}";
                }
            // RGBW maps the switch, value and RGBW colour roles. LightSwitchStatus and
            // ColorRGBStatus, which mode 3 also sends, fall back to enum names.
            case EDeviceType.RGBW:
                switch (role)
                {
                    case EDatapointRole.LightSwitch:
                        return Resources.Datapoint_Role_LightSwitch;
                    case EDatapointRole.LightValue:
                        return Resources.Datapoint_Role_LightValue;
                    case EDatapointRole.LightValueStatus:
                        return Resources.Datapoint_Role_LightValueStatus;
                    case EDatapointRole.ColorRGBW:
                        return Resources.Datapoint_Role_ColorRGBW;
                    case EDatapointRole.ColorRGBWStatus:
                        return Resources.Datapoint_Role_ColorRGBWStatus;
                    default:
                        return $"{role}";
                }
            // DynamicRGBW maps only the four mixing and dimming roles. Switch, value and colour
            // roles passed with this type in modes 4 and 5 become enum names.
            case EDeviceType.DynamicRGBW:
                switch (role)
                {
                    case EDatapointRole.MixingRatio:
                        return Resources.Datapoint_Role_MixingRatio;
                    case EDatapointRole.LightDimmingBehaviour:
                        return Resources.Datapoint_Role_LightDimmingBehaviour;
                    case EDatapointRole.LightDimmingStatus:
                        return Resources.Datapoint_Role_LightDimmingStatus;
                    case EDatapointRole.LightStopAction:
                        return Resources.Datapoint_Role_LightStopAction;
                    default:
                        return $"{role}";
                }
            // Device types without a branch here always return the role's enum name.
            default:
                return $"{role}";
        }
    }

    /// <summary>
    /// Adds one entry per role for the given RGB mode. The key is the role's label and the value is
    /// the flag given beside it. IDictionary.Add rejects a key that is already present, so the
    /// dictionary must not already hold any of these labels, and the labels within one list must
    /// differ.
    /// </summary>
    private void CreateRGBAddressNames(IDictionary<string, bool> addressNameList, int? rgbMode)
    {
        // A null rgbMode skips the switch and uses the default RGB list further down.
        if (rgbMode != null)
        {
            // Values outside 1 to 5, including 0 and negative numbers, reach the default case. It
            // throws before any Add runs, so the dictionary is left unchanged.
            switch (rgbMode)
            {
                // Mode 1 labels every role as RGB and adds 11 entries. Five of them are flagged
                // true.
                case 1:
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightSwitch, EDeviceType.RGB), true);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightSwitchStatus, EDeviceType.RGB), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.Color, EDeviceType.RGB), true);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.ColorGet, EDeviceType.RGB), true);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.ColorHSL, EDeviceType.RGB), true);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.ColorStatus, EDeviceType.RGB), true);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.MixingRatio, EDeviceType.RGB), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightDimmingBehaviour, EDeviceType.RGB), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightDimmingStatus, EDeviceType.RGB), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightStopAction, EDeviceType.RGB), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.ColorStatusAdditional, EDeviceType.RGB), false);
                    break;
                // Mode 2 uses DynamicRGB and adds 14 entries, the largest list. It is the only
                // mode that adds the HSL Get, Additional and StatusAdditional roles.
                case 2:
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightSwitch, EDeviceType.DynamicRGB), true);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightSwitchStatus, EDeviceType.DynamicRGB), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.ColorRGB, EDeviceType.DynamicRGB), true);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.ColorRGBGet, EDeviceType.DynamicRGB), true);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.ColorRGBStatus, EDeviceType.DynamicRGB), true);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.ColorRGBStatusAdditional, EDeviceType.DynamicRGB), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.ColorHSL, EDeviceType.DynamicRGB), true);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.ColorHSLGet, EDeviceType.DynamicRGB), true);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.ColorHSLAdditional, EDeviceType.DynamicRGB), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.ColorHSLStatusAdditional, EDeviceType.DynamicRGB), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.MixingRatio, EDeviceType.DynamicRGB), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightDimmingBehaviour, EDeviceType.DynamicRGB), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightDimmingStatus, EDeviceType.DynamicRGB), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightStopAction, EDeviceType.DynamicRGB), false);
                    break;
                // Mode 3 uses RGBW and adds 11 entries. Unlike the other modes, LightSwitchStatus
                // is flagged true here.
                case 3:
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightSwitch, EDeviceType.RGBW), true);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightSwitchStatus, EDeviceType.RGBW), true);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightValue, EDeviceType.RGBW), true);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightValueStatus, EDeviceType.RGBW), true);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.ColorRGBW, EDeviceType.RGBW), true);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.ColorRGBWStatus, EDeviceType.RGBW), true);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.ColorRGBStatus, EDeviceType.RGBW), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.MixingRatio, EDeviceType.RGBW), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightDimmingBehaviour, EDeviceType.RGBW), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightDimmingStatus, EDeviceType.RGBW), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightStopAction, EDeviceType.RGBW), false);
                    break;
                // Mode 4 uses DynamicRGBW and adds 12 entries. It keeps the RGBW colour and status
                // roles and adds ColorRGBAdditional.
                case 4:
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightSwitch, EDeviceType.DynamicRGBW), true);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightSwitchStatus, EDeviceType.DynamicRGBW), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightValue, EDeviceType.DynamicRGBW), true);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightValueStatus, EDeviceType.DynamicRGBW), true);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.ColorRGBW, EDeviceType.DynamicRGBW), true);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.ColorRGBWStatus, EDeviceType.DynamicRGBW), true);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.ColorRGBStatus, EDeviceType.DynamicRGBW), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.ColorRGBAdditional, EDeviceType.DynamicRGBW), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.MixingRatio, EDeviceType.DynamicRGBW), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightDimmingBehaviour, EDeviceType.DynamicRGBW), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightDimmingStatus, EDeviceType.DynamicRGBW), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightStopAction, EDeviceType.DynamicRGBW), false);
                    break;
                // Mode 5 also uses DynamicRGBW and adds 12 entries. It replaces the RGBW colour
                // roles with ColorRGB, and ends with ColorGet flagged false.
                case 5:
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightSwitch, EDeviceType.DynamicRGBW), true);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightSwitchStatus, EDeviceType.DynamicRGBW), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.ColorRGB, EDeviceType.DynamicRGBW), true);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightValue, EDeviceType.DynamicRGBW), true);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightValueStatus, EDeviceType.DynamicRGBW), true);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.ColorRGBStatus, EDeviceType.DynamicRGBW), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.ColorRGBAdditional, EDeviceType.DynamicRGBW), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.MixingRatio, EDeviceType.DynamicRGBW), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightDimmingBehaviour, EDeviceType.DynamicRGBW), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightDimmingStatus, EDeviceType.DynamicRGBW), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.LightStopAction, EDeviceType.DynamicRGBW), false);
                    addressNameList.Add(DatapointRoleToString(EDatapointRole.ColorGet, EDeviceType.DynamicRGBW), false);
                    break;
                // The exception text includes the rejected value, which is useful when tracing an
                // unsupported mode back to its source.
                default:
                    throw new Exception(
                        $"SEVERE mismatch, in RELEASE 2023.0.7 adjust import of ETS project file, no support {rgbMode} expected not more then 5");
            }

            // Returning here keeps the default list below from being added on top of the
            // mode-specific entries.
            return;
        }

        // When no mode is given, 8 RGB entries are added. Only LightSwitch and Color are flagged
        // true.
        addressNameList.Add(DatapointRoleToString(EDatapointRole.LightSwitch, EDeviceType.RGB), true);
        addressNameList.Add(DatapointRoleToString(EDatapointRole.LightSwitchStatus, EDeviceType.RGB), false);
        addressNameList.Add(DatapointRoleToString(EDatapointRole.Color, EDeviceType.RGB), true);
        addressNameList.Add(DatapointRoleToString(EDatapointRole.MixingRatio, EDeviceType.RGB), false);
        addressNameList.Add(DatapointRoleToString(EDatapointRole.LightDimmingBehaviour, EDeviceType.RGB), false);
        addressNameList.Add(DatapointRoleToString(EDatapointRole.LightDimmingStatus, EDeviceType.RGB), false);
        addressNameList.Add(DatapointRoleToString(EDatapointRole.LightStopAction, EDeviceType.RGB), false);
        addressNameList.Add(DatapointRoleToString(EDatapointRole.ColorGet, EDeviceType.RGB), false);
    }
}
