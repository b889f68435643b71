using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json.Linq;
using TaldaLor.Common.Utils;
using GALNOTO.MessageBus.Common.Models.Plugins;
using GALNOTO.MessageBus.Common.Models.Plugins.Operations;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.ActionButton;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices.SoundSystem;
using GALNOTO.MessageBus.Common.Models.YouviUsers;
using GALNOTO.REST.Service.ViewModels.SmartHome;
using Newtonsoft.Json;

namespace GALNOTO.REST.Service.Controllers
{
#if OTHER_VERSION // repeat of [ApiController] on SmartHomeController.cs
    [ApiController]
#endif
    public partial class SmartHomeController : ControllerBase
    {

        #region Post over JSON

        #region Actions

        /// <summary>
        /// Gets a list of all available sounds
        /// </summary>
        /// <param name="deviceGuid"></param>
        /// <returns></returns>
        [HttpGet("plugins/{deviceGuid}/sounds")]
        public async Task<IActionResult> GetSounds(Guid deviceGuid)
        {

            try
            {
                var tracks = new List<SoundTrack>();
                var config = _pluginsService.GetPluginDeviceConfiguration(deviceGuid);
                if (config is null)
                {
                    _logger.Info($"Plugin configuration was not found!");
                    // A missing configuration is thrown rather than returned as a status. The
                    // catch below logs it and rethrows, so it reaches the caller as an unhandled
                    // exception.
                    throw new EntryPointNotFoundException($"Plugin configuration was not found for device: {deviceGuid}");
                }

                // Playlists are fetched before tracks, and a failure of either call ends the
                // request with 500 and no partial list.
                var result = await _pluginsService.DiscoverSoundPlayList(new DiscoverySoundPlayListRequest { PluginId = config.PluginId });
                if (!result.IsSuccess)
                {
                    _logger.Error($"Plugin Discovery was not succeeded!");
                    return StatusCode(StatusCodes.Status500InternalServerError);
                }

                var resultTracks = await _pluginsService.DiscoverySoundTracks(new DiscoverySoundTracksRequest { PluginId = config.PluginId });
                if (!resultTracks.IsSuccess)
                {
                    _logger.Error($"Tracks Discovery was not succeeded!");
                    return StatusCode(StatusCodes.Status500InternalServerError);
                }
                // The result holds tracks first, tagged as Radio, then playlists, tagged as
                // PlayList. A playlist's PlayListId fills TrackId and it has no image URL, so
                // callers tell the two apart by SourceType.
                resultTracks.Tracks.ForEach(track => tracks.Add(new SoundTrack
                {
                    TrackId = track.TrackId,
                    Name = track.Name,
                    SourceType = ESourceType.Radio,
                    TrackImageURL = track.TrackImageURL,
                }));
                result.PlayLists.ForEach(track => tracks.Add(new SoundTrack
                {
                    TrackId = track.PlayListId,
                    Name = track.Name,
                    SourceType = ESourceType.PlayList,
                }));


                return Ok(tracks);

            }
            catch (Exception ex)
            {
                // Every exception is logged with the device Guid and rethrown unchanged.
                _logger.Error($"Error by posting discover sounds on {deviceGuid}", ex);
                throw;
            }

        }
        #endregion

        #endregion

        #region Helpers

        /// <summary>
        /// Creates the device from device Json and grants the current user permissions for it.
        /// </summary>
        /// <param name="deviceJson"></param>
        /// <returns></returns>
        private async Task<IActionResult> CreateDeviceWithUserPermissions(JObject deviceJson)
        {
            var device = ConvertDTOToDevice(deviceJson);
            // The expert DTO must be a CustomButtonDTO holding an ActionLogicActionButtonDTO.
            // Otherwise the cast or FirstOrDefault yields null and the next lines throw.
            var logicDTO = (device.GetExpertDTO() as CustomButtonDTO).ActionButtons.FirstOrDefault(f => f is ActionLogicActionButtonDTO) as ActionLogicActionButtonDTO;
            var isVisuCreated = logicDTO.IsVisuCreated;
           
            // A null IsVisuCreated throws here. Only true leads to creating the device; false
            // returns 404.
            if (isVisuCreated.Value)
            {
                var currentUserName = this.GetUserUsername(this.HttpContext);
                var result = await InternalCreateDevice(deviceJson);
                // The device Id comes from the ObjectResult that InternalCreateDevice returns.
                // That result must carry a SmartHomeDeviceDTO for the permission to be built.
                var resultObject = ((ObjectResult)result).Value as SmartHomeDeviceDTO;
                /// Add this device to user deviceList
                var permission = new YouviUserDevicePermissionModel()
                {
                    DeviceGuid = resultObject.Id.ToString(),
                    ReadPermission = true,
                    UsePermission = true
                };
                /// Add this device to user
                _userManagementService.SetUserPermissionsForDevice(currentUserName, permission);
                // The user gets read and use permission for the new device before the create
                // result is passed back.
                return result;
            }
            else
            {
                var logMessage = $"Error creating new component. Device is already created!";
                _logger.Info(logMessage);
                return NotFound(logMessage);
            }
        }
        #endregion

        #region Buildings

        #region Helpers
#if OTHER_VERSION // other version: walks a flat EpdBuilding (parts with ParentId) that ProjectModel of this build does not have; nothing calls these two

        /// <summary>
        /// Creates the buildings from database and filter for user device permissions.
        /// </summary>
        /// <param name="usePermissions"></param>
        /// <returns></returns>
        private List<BuildingPart2> CreateBuilding2s(List<YouviUserDevicePermissionModel>? usePermissions)
        {
            var buildingParts = new List<BuildingPart2>();
            try
            {
                // Root parts are those with a null or empty ParentId. Each root is checked on its
                // own, and its direct children are only looked at when the root itself is not
                // permitted.
                var rootFunctions = _projectsService.Current.EpdBuilding.BuildingParts.Where(f => string.IsNullOrEmpty(f.ParentId)).ToList();

                foreach (var item in rootFunctions)
                {
                    var subFunctions = _projectsService.Current.EpdBuilding.BuildingParts.Where(f => f.ParentId == item.Id).ToList();
                    if (usePermissions is not null)
                    {
                        // Check user permission for the function.
                        if (usePermissions.Any(f => f.DeviceGuid == item.Id.ToString()))
                        {
                            var rootFunction = CreateBuilding2(item, usePermissions);
                            if (rootFunction != null)
                            {
                                buildingParts.Add(rootFunction);
                            }
                            // A permitted root already covers its children through
                            // CreateBuilding2, so the child loop is skipped to avoid adding them
                            // twice.
                            continue;
                        }
                    }
                    else
                    {
                        var rootFunction2 = CreateBuilding2(item);
                        if (rootFunction2 != null)
                        {
                            buildingParts.Add(rootFunction2);
                        }
                        // With no permission list, every root is built in full and the child loop
                        // never runs.
                        continue;
                    }
                    // This is reached only when permissions were given and the root was not
                    // permitted. Each direct child the user may see is then added as a top-level
                    // entry of its own, so the returned list can mix roots and children.
                    subFunctions.ForEach(subfunction =>
                    {
                        // Check user permission for the sub function.
                        if (usePermissions.Any(f => f.DeviceGuid == subfunction.Id.ToString()))
                        {
                            // The child is built without the permission list, unlike a permitted
                            // root, which is built with it.
                            var subFunction = CreateBuilding2(subfunction);
                            if (subFunction != null)
                            {
                                buildingParts.Add(subFunction);
                            }
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                // On failure the parts collected so far are returned and not rethrown, so a caller
                // can get a partial or empty building.
                _logger.Error($"Error by getting buildings!", ex);
            }
            return buildingParts;
        }

        /// <summary>
        /// Same walk as CreateBuilding2s, but every part is built through
        /// CreateBuildingWhithAllDevices. A permitted root gets the permission list; a permitted
        /// child and any root with no list get null.
        /// </summary>
        private List<BuildingPart2> CreateBuildingWhithAllDevices2(List<YouviUserDevicePermissionModel>? usePermissions)
        {
            var buildingParts = new List<BuildingPart2>();
            try
            {
                var rootFunctions = _projectsService.Current.EpdBuilding.BuildingParts.Where(f => string.IsNullOrEmpty(f.ParentId)).ToList();

                foreach (var item in rootFunctions)
                {
                    var subFunctions = _projectsService.Current.EpdBuilding.BuildingParts.Where(f => f.ParentId == item.Id).ToList();
                    if (usePermissions is not null)
                    {
                        // Check user permission for the function.
                        if (usePermissions.Any(f => f.DeviceGuid == item.Id.ToString()))
                        {
                            var rootFunction = CreateBuildingWhithAllDevices(item, usePermissions);
                            if (rootFunction != null)
                            {
                                buildingParts.Add(rootFunction);
                            }
                            // Skips the child loop for a permitted root, as in CreateBuilding2s.
                            continue;
                        }
                    }
                    else
                    {
                        var rootFunction2 = CreateBuildingWhithAllDevices(item, null);
                        if (rootFunction2 != null)
                        {
                            buildingParts.Add(rootFunction2);
                        }
                        continue;
                    }
                    subFunctions.ForEach(subfunction =>
                    {
                        // Check user permission for the sub function.
                        if (usePermissions.Any(f => f.DeviceGuid == subfunction.Id.ToString()))
                        {
                            var subFunction = CreateBuildingWhithAllDevices(subfunction, null);
                            if (subFunction != null)
                            {
                                buildingParts.Add(subFunction);
                            }
                        }
                    });
                }

            }
            catch (Exception ex)
            {
                // Errors are logged and the list built so far is returned, as in CreateBuilding2s.
                _logger.Error($"Error by getting buildings!", ex);
            }
            return buildingParts;
        }
#endif

        #endregion

        #endregion
    }
}
