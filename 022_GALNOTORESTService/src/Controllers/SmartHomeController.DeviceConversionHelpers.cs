/*
 * Turns device JSON into device objects and copies building parts into a tree sent to clients.
 * Each converter reads the JObject's "Type" string, picks the matching class, deserializes the
 * JSON into a DTO and passes in shared services such as _telegramsService. An unknown type throws
 * ArgumentException. Group functions find their member devices in the current project by id
 * through GetSubDevices. Custom buttons look up datapoint types for their group addresses in
 * _groupAddressesService before they are built. CreateBuilding2 copies a building-part hierarchy
 * and can keep only the devices that a list of permissions allows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TaldaLor.Common;
using TaldaLor.Crypto.RestClient;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.CustomButton;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.ActionButton;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.RGBLight;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.Ventilation;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.RGBLight;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Ventilation;
using GALNOTO.MessageBus.Common.Models.YouviUsers;
using GALNOTO.REST.Service.Models.ShlDefinitions;
using GALNOTO.REST.Service.Services.Project;
using GALNOTO.REST.Service.Services.Telegrams;
using GALNOTO.REST.Service.ViewModels.SmartHome;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;

namespace GALNOTO.REST.Service.Controllers
{
    public partial class SmartHomeController : ControllerBase
    {
        private KnxRGBLight ConvertDTOToColorLight(JObject json)
        {
            // The "Type" string alone chooses the light class, and every branch gets the same
            // telegram service. Note that RGBLightDTO.TheType maps to SingleChannelRGBLight, built
            // from a SingleChannelRGBLightDTO rather than an RGBLightDTO.
            return json["Type"].ToString() switch
            {
                RGBLightDTO.TheType => new SingleChannelRGBLight(json.ToObject<SingleChannelRGBLightDTO>(), _telegramsService),

                MultiChannelFeedbackRGBLightDTO.TheType => new MultiChannelFeedbackRGBLight(json.ToObject<MultiChannelFeedbackRGBLightDTO>(), _telegramsService),
                MultiChannelRGBLightDTO.TheType => new MultiChannelRGBLight(json.ToObject<MultiChannelRGBLightDTO>(), _telegramsService),
                XyYRGBLightDTO.TheType => new XyYRGBLight(json.ToObject<XyYRGBLightDTO>(), _telegramsService),
                SingleChannelRGBWLightDTO.TheType => new SingleChannelRGBWLight(json.ToObject<SingleChannelRGBWLightDTO>(), _telegramsService),
                HSVRGBLightDTO.TheType => new HSVRGBLight(json.ToObject<HSVRGBLightDTO>(), _telegramsService),
                _ => throw new ArgumentException("Unknown type", "Type")
            };
        }

        private KnxVentilation ConvertDTOToVentilation(JObject json)
        {
            // Only these two ventilation kinds are recognized. Any other "Type" value throws an
            // ArgumentException whose parameter name is "Type".
            return json["Type"].ToString() switch
            {
                VentilationPresetControlDTO.TheType => new VentilationPresetControl(json.ToObject<VentilationPresetControlDTO>()!, _telegramsService),
                VentilationFanSpeedControlDTO.TheType => new VentilationFanSpeedControl(json.ToObject<VentilationFanSpeedControlDTO>()!, _telegramsService),
                _ => throw new ArgumentException("Unknown type", "Type")
            };
        }

        private GroupFunction ConvertDTOToGroupFunction(JObject json)
        {
            // Every branch deserializes the common GroupFunctionDTO. The type constant only
            // decides which group class is created. GetSubDevices reads "Type" again, so both
            // switches must list the same constants.
            return json["Type"].ToString() switch
            {
                GroupLightsDTO.TheType => new GroupLights(json.ToObject<GroupFunctionDTO>()!, GetSubDevices(json)),
                GroupShadesDTO.TheType => new GroupShades(json.ToObject<GroupFunctionDTO>()!, GetSubDevices(json)),
                GroupTemperatureControlsDTO.TheType => new GroupTemperatureControls(json.ToObject<GroupFunctionDTO>()!, GetSubDevices(json)),
                GroupSwitchesDTO.TheType => new GroupSwitches(json.ToObject<GroupFunctionDTO>()!, GetSubDevices(json)),
                GroupAirConditionsDTO.TheType => new GroupAirConditions(json.ToObject<GroupFunctionDTO>()!, GetSubDevices(json)),
                GroupWindowSensorsDTO.TheType => new GroupWindowSensors(json.ToObject<GroupFunctionDTO>()!, GetSubDevices(json)),
                _ => throw new ArgumentException("Unknown type", "Type")
            };
        }

        /// <summary>
        /// The returned list follows the order of the entries in the "ItemIds" array.
        /// </summary>
        private List<SmartHomeDevice> GetSubDevices(JObject json)
        {
            // The group type constants are compared against the "Type" value. Any other
            // value gives an empty list, so the group is built with no sub-devices.
            switch (json["Type"].ToString())
            {
                case GroupLightsDTO.TheType:
                case GroupShadesDTO.TheType:
                case GroupTemperatureControlsDTO.TheType:
                case GroupSwitchesDTO.TheType:
                case GroupAirConditionsDTO.TheType:
                case GroupWindowSensorsDTO.TheType:
                    List<SmartHomeDevice> subDevices = new List<SmartHomeDevice>();
                    // Each entry must have an "Id" property holding a GUID string, or Guid.Parse
                    // throws. That id is then used to index the current project's
                    // SmartHomeDevices.
                    foreach (var item in json["ItemIds"])
                    {
                        Guid id = Guid.Parse(item["Id"].ToString());
                        subDevices.Add(_projectsService.Current.SmartHomeDevices[id]);
                    }

                    return subDevices;
                default:
                    return new();
            }
        }

        private CustomButtonDevice ConvertDTOToCustomButton(JObject json)
        {
            // Only the first action button is inspected, so an empty ActionButtons collection
            // makes this indexing throw.
            CustomButtonDTO buttonDto = json.ToObject<CustomButtonDTO>()!;
            ActionButtonDTO buttonAction = buttonDto.ActionButtons[0];
            DatapointTypeDTO? datapointTypeDTO = null;
            // For a group-address button, the datapoint type comes from the group address whose
            // Address equals WriteAddress. If no address matches, null is passed to the device
            // constructor.
            if (buttonAction is ActionGroupAddressButtonDTO gaButton)
            {
                var groupAddress = _groupAddressesService.GroupAddresses.FirstOrDefault(n => n.Address == gaButton.WriteAddress);
                datapointTypeDTO = groupAddress?.DatapointType;
            }
            else if (buttonAction is ActionDynamicValueButtonDTO customButton)
            {
                // For dynamic-value buttons, the datapoint ids are written back onto the DTO
                // itself, so buttonDto carries them into the constructor and datapointTypeDTO
                // stays null.
                customButton.WriteAddressDatapointId = _groupAddressesService.GroupAddresses.FirstOrDefault(n => n.Address == customButton.WriteAddress)?.DatapointType.Id;
                customButton.SliderFeedbackAddressDatapointId = _groupAddressesService.GroupAddresses.FirstOrDefault(n => n.Address == customButton.SliderFeedbackAddress)?.DatapointType.Id;
                if (!string.IsNullOrEmpty(customButton.FeedbackAddress))
                {
                    customButton.FeedbackAddressDatapointId = _groupAddressesService.GroupAddresses.FirstOrDefault(n => n.Address == customButton.FeedbackAddress)?.DatapointType.Id;
                }

                // Because && binds tighter than ||, this throws when the write id is missing, when
                // the slider id is missing, or when a feedback address is set but no id was found
                // for it. If FeedbackAddress is empty, a missing feedback id is accepted.
                if (customButton.WriteAddressDatapointId == null ||
                    customButton.SliderFeedbackAddressDatapointId == null ||
                    customButton.FeedbackAddressDatapointId == null &&
                    !string.IsNullOrEmpty(customButton.FeedbackAddress))
                {
                    throw new Exception("No datapoint type for action");
                }
            }

            return new CustomButtonDevice(buttonDto, _telegramsService, _restClientCrypto, datapointTypeDTO);
        }

        /// <summary>
        /// Recursively maps an EpdBuildingPart to a BuildingPart2. Child parts are sorted by Index
        /// in ascending order, and a null IconId becomes 0.
        /// </summary>
        private BuildingPart2 CreateBuilding2(EpdBuildingPart buildingPart, List<YouviUserDevicePermissionModel> permissions = null)
        {
            if (permissions == null)
            {
                // With no permissions, the recursive call also passes none, so the whole subtree
                // is copied without filtering.
                BuildingPart2 building = new BuildingPart2
                {
                    Id = buildingPart.Id,
                    Name = buildingPart.Name,
                    IconId = buildingPart.IconId ?? 0,
                    ImageId = buildingPart.ImageId,
                    Index = buildingPart.Index,
                    BuildingPartType = buildingPart.BuildingPartType,
                    BuildingParts = buildingPart.SubBuildingParts.Select(part => CreateBuilding2(part)).OrderBy(part => part.Index).ToList()
                };
                // The part's SmartHomeDeviceIds collection is assigned as it is, not filtered.
                building.DeviceIds = buildingPart.SmartHomeDeviceIds;
                return building;
            }

            // The same permissions list is passed down to every child, so filtering applies at
            // every depth. An empty but non-null list keeps the full tree of parts but leaves
            // every DeviceIds empty.
            BuildingPart2 filteredBuilding = new BuildingPart2
            {
                Id = buildingPart.Id,
                Name = buildingPart.Name,
                IconId = buildingPart.IconId ?? 0,
                ImageId = buildingPart.ImageId,
                Index = buildingPart.Index,
                BuildingPartType = buildingPart.BuildingPartType,
                BuildingParts = buildingPart.SubBuildingParts.Select(part => CreateBuilding2(part, permissions)).OrderBy(part => part.Index).ToList()
            };
            // A device id is kept only if some permission's DeviceGuid exactly equals
            // deviceId.ToString(), which is the lowercase hyphenated "D" format. A DeviceGuid
            // stored in uppercase or without hyphens therefore never matches. ToHashSet drops any
            // duplicate ids.
            filteredBuilding.DeviceIds = buildingPart.SmartHomeDeviceIds
                .Where(deviceId => permissions.Any(permission => permission.DeviceGuid == deviceId.ToString()))
                .ToHashSet();
            return filteredBuilding;
        }
    }
}
