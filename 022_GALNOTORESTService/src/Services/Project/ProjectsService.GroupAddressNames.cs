using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.JsonPatch;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using GALNOTO.IconRepository;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Models.Exceptions;

namespace GALNOTO.REST.Service.Services.Project
{
    public partial class ProjectsService : IProjectsService, IDisposable, IIndividualAddressesService, IGroupAddressesService, IBuildingService
    {
        public List<GroupAddressNameModel> GetGroupAdressNamesForDeviceType(EDeviceType deviceType, int? subType, int? secondSubType)
        {
            // Maps each role name to whether its group address may be shared with other devices
            // (true) or must belong to this device alone (false). Role names are keys, so adding
            // the same role twice for one device type throws an ArgumentException from
            // Dictionary.Add.
            IDictionary<string, bool> dictionary = new Dictionary<string, bool>();
            switch (deviceType)
            {
                case EDeviceType.Light:
                    dictionary.Add(DatapointRoleToString(EDatapointRole.SwitchWrite, deviceType), true);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.Status, deviceType), true);
                    // For a plain light, only switch and status may be shared. Reference, dimming
                    // step and dim value stay exclusive to the device.
                    dictionary.Add(DatapointRoleToString(EDatapointRole.Reference, deviceType), false);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.SlowingUpDown, deviceType), false);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.DimValue, deviceType), false);
                    break;
                case EDeviceType.RGB:
                    dictionary.Add(DatapointRoleToString(EDatapointRole.SwitchWrite, deviceType), true);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.Status, deviceType), true);
                    // RGB differs from Light here: reference and dimming step may be shared, and
                    // only the dim value stays exclusive.
                    dictionary.Add(DatapointRoleToString(EDatapointRole.Reference, deviceType), true);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.SlowingUpDown, deviceType), true);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.DimValue, deviceType), false);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.RelativeControl, deviceType), true);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.DimmingValueInPercentage, deviceType), true);
                    break;
                case EDeviceType.DualStateSwitch:
                    dictionary.Add(DatapointRoleToString(EDatapointRole.UpDown, deviceType), true);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.Status, deviceType), true);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.ButtonCtrlUpDown, deviceType), true);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.ButtonCtrlUpDown2nd, deviceType), true);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.Reference, deviceType), true);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.AsyncOutDeviceFeedback, deviceType), false);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.AsyncInDeviceCommand, deviceType), false);
                    break;
                // Punctual and Switch devices expose the same two shared roles.
                case EDeviceType.Punctual:
                case EDeviceType.Switch:
                    dictionary.Add(DatapointRoleToString(EDatapointRole.SwitchWrite, deviceType), true);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.Status, deviceType), true);
                    break;
                case EDeviceType.RGBW:
                    // RGBW roles depend on the subtype, so they are filled in by a helper instead
                    // of listed inline. An RGBW device with a subtype the helper does not cover
                    // gets whatever that helper adds.
                    CreateRGBAddressNames(dictionary, subType);
                    break;
                case EDeviceType.TemperatureControl:
                    // Temperature control roles depend on both subtypes.
                    CreateTemperatureControlAddressNames(dictionary, subType, secondSubType);
                    break;
                case EDeviceType.Blind:
                    // A blind's addresses are all exclusive. This differs from DualStateSwitch,
                    // where up/down and status may be shared.
                    dictionary.Add(DatapointRoleToString(EDatapointRole.UpDown, deviceType), false);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.StepUpDown, deviceType), false);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.ReferenceInvert, deviceType), false);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.Status, deviceType), false);
                    break;
                case EDeviceType.Thermostat:
                    dictionary.Add(DatapointRoleToString(EDatapointRole.WindowDoorStatus, deviceType), false);
                    break;
                case EDeviceType.WindowShutter:
                case EDeviceType.RollingShutter:
                case EDeviceType.ExteriorScreen:
                case EDeviceType.Awning:
                case EDeviceType.WindowGroup:
                case EDeviceType.HOEP:
                case EDeviceType.WindowCenter:
                case EDeviceType.AwningCenter:
                case EDeviceType.Clerestory:
                case EDeviceType.DoorGroup:
                case EDeviceType.HomeCenter:
                case EDeviceType.TwoStateDevice:
                case EDeviceType.SingleStateDevice:
                // Each of these device types needs only one shared up/down address.
                case EDeviceType.Veilux:
                    dictionary.Add(DatapointRoleToString(EDatapointRole.UpDown, deviceType), true);
                    break;
                case EDeviceType.Winterdienst:
                    dictionary.Add(DatapointRoleToString(EDatapointRole.StartStopByte, deviceType), true);
                    break;
                case EDeviceType.AbortableTimer:
                    // Passing EDeviceType.AbortableTimer gives the same result as passing
                    // deviceType, because this case is only reached for that type.
                    dictionary.Add(DatapointRoleToString(EDatapointRole.OnTimeInSeconds, EDeviceType.AbortableTimer), false);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.RemainingTimeInSeconds, EDeviceType.AbortableTimer), false);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.DurationInSeconds, EDeviceType.AbortableTimer), false);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.OnOff, EDeviceType.AbortableTimer), false);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.ResetToZero, EDeviceType.AbortableTimer), false);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.Status, EDeviceType.AbortableTimer), false);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.OnOffStatus, EDeviceType.AbortableTimer), false);
                    break;
                case EDeviceType.GenericSensor:
                    dictionary.Add(DatapointRoleToString(EDatapointRole.Value, deviceType), true);
                    break;
                case EDeviceType.Ventilation:
                    // Ventilation roles depend on the subtype.
                    CreateVentilationAddressNames(dictionary, subType);
                    break;
                case EDeviceType.CustomButton:
                    CreateCustomButtonAddressNames(dictionary, subType, secondSubType);
                    break;
                case EDeviceType.CustomSwitch:
                    dictionary.Add(DatapointRoleToString(EDatapointRole.SwitchCommandResp, deviceType), true);
                    // Unlike CustomButton, an unlisted or null subtype is not an error here. The
                    // device then gets only the command response role added above.
                    switch (subType)
                    {
                        case 21:
                            dictionary.Add(DatapointRoleToString(EDatapointRole.SwitchCommandState, deviceType), false);
                            break;
                        case 22:
                            dictionary.Add(DatapointRoleToString(EDatapointRole.SwitchCommandStatus, deviceType), true);
                            break;
                        // Subtype 79 adds eleven exclusive roles. With the response role that
                        // makes twelve entries.
                        case 79:
                            dictionary.Add(DatapointRoleToString(EDatapointRole.SwitchCommandNValueUp, deviceType), false);
                            dictionary.Add(DatapointRoleToString(EDatapointRole.SwitchCommandNValueDown, deviceType), false);
                            dictionary.Add(DatapointRoleToString(EDatapointRole.SwitchCommandNValueAutoMode, deviceType), false);
                            dictionary.Add(DatapointRoleToString(EDatapointRole.SwitchCommandNValueSupplyState, deviceType), false);
                            dictionary.Add(DatapointRoleToString(EDatapointRole.SwitchCommandNValueExhaustState, deviceType), false);
                            dictionary.Add(DatapointRoleToString(EDatapointRole.SwitchCommandNValueSupplyStateResp, deviceType), false);
                            dictionary.Add(DatapointRoleToString(EDatapointRole.SwitchCommandNValueExhaustStateResp, deviceType), false);
                            dictionary.Add(DatapointRoleToString(EDatapointRole.SwitchCommandNValueSupplyVentilationRate, deviceType), false);
                            dictionary.Add(DatapointRoleToString(EDatapointRole.SwitchCommandNValueExhaustVentilationRate, deviceType), false);
                            dictionary.Add(DatapointRoleToString(EDatapointRole.SwitchCommandNValueAirQualityEco, deviceType), false);
                            dictionary.Add(DatapointRoleToString(EDatapointRole.SwitchCommandNValueAirQualityPercentage, deviceType), false);
                            break;
                    }

                    break;
#if OTHER_VERSION // 018 has no Temperature; TemperatureControl is handled above
                case EDeviceType.Temperature:
                    // The role names use EDeviceType.Temperature, the same value as deviceType in
                    // this case.
                    dictionary.Add(DatapointRoleToString(EDatapointRole.TemperatureControlInitialTemperatureActual, EDeviceType.Temperature), true);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.TemperaturControlInitialTemperatureSetPoint, EDeviceType.Temperature), true);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.TemperatureControlInitialTemperatureMode, EDeviceType.Temperature), true);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.TemperatureControlInitialPresenceStatus, EDeviceType.Temperature), true);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.TemperatureControlInitialAbsenceStatus, EDeviceType.Temperature), false);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.TemperatureControlInitialWindowStatus, EDeviceType.Temperature), false);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.TemperatureControlInitialDewPointStatus, EDeviceType.Temperature), true);
                    break;
#endif
                case EDeviceType.SceneOutput:
                    dictionary.Add(DatapointRoleToString(EDatapointRole.SceneNumber, deviceType), true);
                    break;
                case EDeviceType.SceneInput:
                    dictionary.Add(DatapointRoleToString(EDatapointRole.ActiveScene, deviceType), true);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.ChangeScene, deviceType), true);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.StoreModeStatus, deviceType), false);
                    dictionary.Add(DatapointRoleToString(EDatapointRole.StoreModeActivation, deviceType), false);
                    break;
                // Any device type not listed above is rejected. A newly added EDeviceType
                // therefore fails until it gets its own case.
                default:
                    throw new Exception($"GetGroupAdressesForDeviceType for DeviceType {deviceType} is not implemented");
            }

            // Dictionary order is not guaranteed by contract, so callers should not rely on the
            // list order matching the order of the Add calls.
            return CreateListOfGroupAddressNames(dictionary);
        }

        private void CreateCustomButtonAddressNames(IDictionary<string, bool> dictionary, int? subType, int? secondSubType)
        {
            // A null subType adds no roles and raises no error, so a CustomButton without a
            // subtype yields an empty list.
            if (subType != null)
            {
                switch (subType)
                {
                    case 0:
                        dictionary.Add(DatapointRoleToString(EDatapointRole.PushAction, EDeviceType.CustomButton), true);
                        return;
                    // Subtype 3 needs no group address at all, so it returns with the dictionary
                    // left unchanged.
                    case 3:
                        return;
                    case 7:
                        dictionary.Add(DatapointRoleToString(EDatapointRole.PressShortAction, EDeviceType.CustomButton), true);
                        // The second subtype only matters under subtype 7. Values 1, 6, 8, 11 and
                        // 14 add a shared long-press role, 4 adds a shared long-action role, and
                        // any other value, including null, leaves only the short-press role.
                        switch (secondSubType)
                        {
                            case 1:
                            case 6:
                            case 8:
                            case 11:
                            case 14:
                                dictionary.Add(DatapointRoleToString(EDatapointRole.PressLongAction, EDeviceType.CustomButton), true);
                                break;
                            case 4:
                                dictionary.Add(DatapointRoleToString(EDatapointRole.LongAction, EDeviceType.CustomButton), true);
                                break;
                        }

                        break;
                    default:
                        // Only subtypes 0, 3 and 7 are supported; any other non-null subtype is
                        // rejected here rather than returning an empty list.
                        throw new Exception($"GetGroupAdressesForDeviceType for DeviceType CustomButton with subType {subType} is not implemented");
                }
            }
        }
    }
}
