/*
 * Serves the v4 building-part endpoints: reading the building tree, creating, updating and
 * deleting parts, listing a room's device ids and moving devices between rooms. The actions read
 * the current project's BuildingWithSmartHomeDevices from _projectsService and check the request
 * against it. Changes go to _devicesService, and the touched part comes back as a BuildingPart2
 * from CreateBuilding2. The read endpoints split callers by GetUserType: privileged users see
 * everything, while others are limited to the device permissions _userManagementService returns
 * for their username. Most actions wrap their work in a try block, log any exception and answer
 * 400 with a fixed message.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common.Models.SimpleResponse;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.ActionButton;
using GALNOTO.MessageBus.Common.Models.GalnotoUsers;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Models.DTO;
using GALNOTO.REST.Service.Services;
using GALNOTO.REST.Service.Services.Project;
using GALNOTO.REST.Service.Services.SmartHomeDevices;
using GALNOTO.REST.Service.Services.UsersManagement;
using GALNOTO.REST.Service.ViewModels;
using GALNOTO.REST.Service.ViewModels.SmartHome;

namespace GALNOTO.REST.Service.Controllers;

public partial class SmartHomeController : ControllerBase
{
    #region v4

    #region building parts

    /// <summary>
    /// Returns the whole building, with withAllDevices choosing between
    /// CreateBuildingWhithAllDevices and CreateBuilding2 as the builder.
    /// </summary>
    [HttpGet]
    [Route("~/api/v4/smart-home/building-parts")]
    [ProducesResponseType(typeof(BuildingPart2), StatusCodes.Status200OK)]
    public IActionResult GetBuildingStructureV4(bool withAllDevices = false)
    {
        // Every branch below assigns result before the final return, so the null! placeholder
        // never reaches the caller.
        IActionResult result = null!;

        try
        {
            Log.Info(LogConsts.GetBuildingStructureV4);

            // This action alone checks for a missing service or project. It answers 404 instead of
            // letting a null access fall into the catch as a 400.
            if (_projectsService == null || _projectsService.Current == null)
            {
                var errorMessage = LogConsts.ProjectIsNull;
                Log.Info(errorMessage);
                result = NotFound(errorMessage);
            }
            else
            {
                var building = _projectsService.Current.BuildingWithSmartHomeDevices;
                // The sorted list is written back onto the shared project building, so the Index
                // order persists beyond this request. Only the top-level SubBuildingParts are
                // sorted here.
                building.SubBuildingParts = building.SubBuildingParts
                    .OrderBy(sbp => sbp.Index)
                    .ToList();
                // Privileged callers pass null as the permission list. Other callers pass the
                // permissions looked up for their username.
                if (IsUserTypeWithPrivileges(GetUserType(HttpContext)))
                {
                    if (withAllDevices)
                    {
                        result = Ok(CreateBuildingWhithAllDevices(building, null));
                    }
                    else
                    {
                        result = Ok(CreateBuilding2(building, null));
                    }
                }
                else
                {
                    var loggedInUserId = GetUserUsername(HttpContext);
                    var userDevicesWithPermissions = _userManagementService.GetYouviUserDevicesWithPermissions(loggedInUserId);

                    if (withAllDevices)
                    {
                        result = Ok(CreateBuildingWhithAllDevices(building, userDevicesWithPermissions));
                    }
                    else
                    {
                        result = Ok(CreateBuilding2(building, userDevicesWithPermissions));
                    }
                }
            }
        }
        catch (Exception ex)
        {
            var errorMessage = LogConsts.FailedToGetBuildingStructureV4;
            Log.Info(errorMessage, ex);
            result = BadRequest(errorMessage);
        }

        return result;
    }

    /// <summary>
    /// Adds a new part under an existing parent, checking in order for a missing id, an unknown
    /// parent, a room parent and a duplicate id.
    /// </summary>
    [HttpPost]
    [Authorize(Policy = "Admins")]
    [Route("~/api/v4/smart-home/building-parts")]
    [ProducesResponseType(typeof(BuildingPart2), StatusCodes.Status200OK)]
    public IActionResult CreateBuildingPart(BuildingPartInformation buildingPartInformation)
    {
        IActionResult result = null!;

        Log.Info(LogConsts.CreateBuildingPart, buildingPartInformation.BuildingPart);

        try
        {
            var buildingPartList = _projectsService.Current.BuildingWithSmartHomeDevices.GetAllSubBuildingParts().ToList();
            var buildingData = _projectsService.Current.BuildingWithSmartHomeDevices;
            // The building itself is added to the candidate list so that a part can be created
            // directly under the building. The lookups at 132 and in the update and delete actions
            // use only GetAllSubBuildingParts.
            buildingPartList.Add(buildingData);

            if (string.IsNullOrWhiteSpace(buildingPartInformation.BuildingPart.Id))
            {
                var errorMessage = string.Format(LogConsts.NoIdProvided);
                Log.Info(errorMessage);
                result = BadRequest(errorMessage);
                return result;
            }

            var parent = buildingPartList.FirstOrDefault(bp => bp.Id == buildingPartInformation.ParentBuildingPartId);

            if (parent is null)
            {
                var errorMessage = string.Format(LogConsts.ParentBuildingPartNotFound, buildingPartInformation.ParentBuildingPartId);
                Log.Info(errorMessage);
                result = NotFound(errorMessage);
                return result;
            }

            // Only parts that hold parts (the building and floors, type 0 as the building of the
            // ETS import gets it; BuildingPart in the other version's names) may be parents; a room
            // as parent is rejected with 400.
            if (parent.BuildingPartType is EBuildingPartType.ROOM)
            {
                var errorMessage = string.Format(LogConsts.ParentBuildingPartTypeIsWrong);
                Log.Info(errorMessage);
                result = BadRequest(errorMessage);
                return result;
            }

            // The sub-part check compares ids exactly. The building-id check upper-cases and trims
            // the new id first, so an id that differs from BuildingDefinitions.BuildingId only in
            // case or surrounding whitespace is still rejected.
            if (buildingData.GetAllSubBuildingParts().Any(bp => bp.Id == buildingPartInformation.BuildingPart.Id)
                || buildingPartInformation.BuildingPart.Id.ToUpper().Trim().Equals(BuildingDefinitions.BuildingId))
            {
                var errorMessage = string.Format(LogConsts.BuildingPartIdAlreadyExists, buildingPartInformation.BuildingPart.Id);
                Log.Info(errorMessage);
                result = BadRequest(errorMessage);
                return result;
            }

            EpdBuildingPart buildingPart = new EpdBuildingPart
            {
                Id = buildingPartInformation.BuildingPart.Id,
                Name = buildingPartInformation.BuildingPart.Name,
                BuildingPartType = buildingPartInformation.BuildingPart.BuildingPartType,
                IconId = buildingPartInformation.BuildingPart.IconId,
                ImageId = buildingPartInformation.BuildingPart.ImageId,
                Index = buildingPartInformation.BuildingPart.Index,
                SmartHomeDeviceIds = new HashSet<Guid>(buildingPartInformation.BuildingPart.DeviceIds ?? new HashSet<Guid>()),
                SubBuildingParts = new List<EpdBuildingPart>(),
            };

            // The response is built before the part is handed to _devicesService. If that call
            // throws, the catch replaces this 200 with a 400.
            result = Ok(CreateBuilding2(buildingPart, null));
            _devicesService.CreateBuildingPart(buildingPart, parent);
        }
        catch (Exception ex)
        {
            var errorMessage = LogConsts.FailedToCreateBuildingPart;
            Log.Info(errorMessage, ex);
            result = BadRequest(errorMessage);
        }

        return result;
    }


    /// <summary>
    /// Finds the part by id among the building's sub-parts and overwrites IconId, Name, ImageId and
    /// Index from the request. BuildingPartType, devices and children are left unchanged.
    /// </summary>
    [HttpPut]
    [Authorize(Policy = "Admins")]
    [Route("~/api/v4/smart-home/building-parts")]
    [ProducesResponseType(typeof(BuildingPart2), StatusCodes.Status200OK)]
    public IActionResult UpdateBuildingPartV4(BuildingPart2 buildingPart)
    {
        IActionResult result = null!;

        Log.Info(LogConsts.UpdateBuildingPartV4, buildingPart.Id, buildingPart);

        try
        {
            var building = _projectsService.Current.BuildingWithSmartHomeDevices;

            var currentBuildingPart = building.GetAllSubBuildingParts().FirstOrDefault(bp => bp.Id == buildingPart.Id);

            if (currentBuildingPart != null)
            {
                currentBuildingPart.IconId = buildingPart.IconId == default ? default : buildingPart.IconId;
                currentBuildingPart.Name = buildingPart.Name;
                currentBuildingPart.ImageId = buildingPart.ImageId;
                currentBuildingPart.Index = buildingPart.Index;
                // The tracked object has already been modified in place before UpdateBuildingPart
                // is called. The response is built from that same object.
                _devicesService.UpdateBuildingPart(currentBuildingPart);
                result = Ok(CreateBuilding2(currentBuildingPart, null));
            }
            else
            {
                var errorMessage = string.Format(LogConsts.BuildingPartNotFound, buildingPart.Id);
                Log.Info(errorMessage);
                result = NotFound(errorMessage);
            }
        }
        catch (Exception ex)
        {
            var errorMessage = LogConsts.RenameBuildingPartV4;
            Log.Info(errorMessage, ex);
            result = BadRequest(errorMessage);
        }

        return result;
    }

    /// <summary>
    /// Deletes a sub-part found by id and returns the removed part as it looked when deleted. An
    /// unknown id gives 404.
    /// </summary>
    [HttpDelete]
    [Authorize(Policy = "Admins")]
    [Route("~/api/v4/smart-home/building-parts/{id}")]
    [ProducesResponseType(typeof(BuildingPart2), StatusCodes.Status200OK)]
    public IActionResult DeleteBuildingPart(string id)
    {
        IActionResult result = null!;

        Log.Info(LogConsts.DeleteBuildingPart, id);

        try
        {
            var building = _projectsService.Current.BuildingWithSmartHomeDevices;
            var currentBuildingPart = building.GetAllSubBuildingParts().FirstOrDefault(bp => bp.Id == id);

            if (currentBuildingPart is null)
            {
                var errorMessage = string.Format(LogConsts.BuildingPartNotFound, id);

                Log.Info(errorMessage);
                result = NotFound(errorMessage);

                return result;
            }

            // Deletion happens first, and CreateBuilding2 then renders the detached object, which
            // still holds its fields.
            _devicesService.DeleteBuildingPart(currentBuildingPart);
            result = Ok(CreateBuilding2(currentBuildingPart, null));
        }
        catch (Exception ex)
        {
            var errorMessage = LogConsts.FailedToDeleteBuildingPart;
            Log.Info(errorMessage, ex);
            result = BadRequest(errorMessage);
        }

        return result;
    }

    #endregion building parts

    /// <summary>
    /// Gets all Guids of all SmartHomeDevices in a given room/building part.
    /// </summary>
    /// <returns>action result and List of Guids of all SmartHomeDevices</returns>
    [HttpGet]
    [ProducesResponseType(typeof(List<Guid>), StatusCodes.Status200OK)]
    [Route("~/api/v4/smart-home/rooms/{roomId}/devices")]
    public IActionResult GetDevicesFromRoom(string roomId)
    {
        IActionResult result = null!;

        Log.Info(LogConsts.GetDevicesFromRoom, roomId);

        try
        {
            // Rooms are looked up through _devicesService.FindRoom rather than
            // GetAllSubBuildingParts.
            var building = _projectsService.Current.BuildingWithSmartHomeDevices;

            var room = _devicesService.FindRoom(building, roomId);

            if (room == null)
            {
                var errorMessage = string.Format(LogConsts.CantFindRoom, roomId);

                Log.Info(errorMessage);
                result = NotFound(errorMessage);

                return result;
            }

            var loggedInUserType = GetUserType(HttpContext);

            if (IsUserTypeWithPrivileges(loggedInUserType))
            {
                result = Ok(room.SmartHomeDeviceIds);

                return result;
            }

            var loggedInUserId = GetUserUsername(HttpContext);
            var userDevicePermissions = _userManagementService.GetYouviUserDevicesWithPermissions(loggedInUserId);
            // Each device Guid is turned into a string with ToString, which gives the lowercase
            // hyphenated form, and compared exactly with each DeviceGuid. For example, a
            // permission stored as "3F2504E0-4F89-11D3-9A0C-0305E82C3301" would not match the Guid
            // printed as "3f2504e0-4f89-11d3-9a0c-0305e82c3301". The Where is lazy and is
            // enumerated when the response is written.
            result = Ok(room.SmartHomeDeviceIds.Where(deviceId => userDevicePermissions.Any(udp => udp.DeviceGuid == deviceId.ToString())));
        }
        catch (Exception ex)
        {
            var errorMessage = LogConsts.FailedToGetDevicesFromRoom;
            Log.Info(errorMessage, ex);
            result = BadRequest(errorMessage);
        }

        return result;
    }

    #region moveDevice

    /// <summary>
    /// Admin-only move with no further checks; all moving logic sits in InternalMoveDevice.
    /// </summary>
    [HttpPut]
    [ProducesResponseType(typeof(SimpleStringResponse), StatusCodes.Status200OK)]
    [Authorize(Policy = "Admins")]
    [Route("~/api/v4/smart-home/from-room/{fromRoomId}/move-device/{deviceId}/to-room/{toRoomId}")]
    public IActionResult MoveDevice(string deviceId, string fromRoomId, string toRoomId)
    {
        return InternalMoveDevice(deviceId, fromRoomId, toRoomId);
    }

    /// <summary>
    /// Open to users as well as admins, but it moves the device only if its first
    /// ActionLogicActionButtonDTO has IsVisuCreated set.
    /// </summary>
    [HttpPut]
    [ProducesResponseType(typeof(SimpleStringResponse), StatusCodes.Status200OK)]
    [Authorize(Policy = "AdminsOrUsers")]
    [Route("~/api/v4/smart-home/scene/from-room/{fromRoomId}/move-device/{deviceId}/to-room/{toRoomId}")]
    public IActionResult MoveDeviceScene(string deviceId, string fromRoomId, string toRoomId)
    {
        // The device is read through the expert endpoint. A non-ObjectResult (for example an
        // error response) or a value that is not a CustomButtonDTO leaves no action button,
        // so the request ends in the 404 below.
        var deviceResult = GetDeviceExpertV4(deviceId);
        var customDTO = ((deviceResult as ObjectResult)?.Value as CustomButtonDTO)?.ActionButtons;
        var actionButton = customDTO?.FirstOrDefault(ab => ab is ActionLogicActionButtonDTO) as ActionLogicActionButtonDTO;

        // A null actionButton makes the comparison false, so a device without such a button gets
        // 404 just like one whose flag is false.
        if(actionButton?.IsVisuCreated == true) 
        {
            return InternalMoveDevice(deviceId, fromRoomId, toRoomId);
        }
        else 
        {
            var errorMessage = LogConsts.ActionButtonIsNotSetup;
            Log.Info(errorMessage);
            return NotFound(errorMessage);
        }
    }

    #endregion moveDevice

    #endregion v4
}
