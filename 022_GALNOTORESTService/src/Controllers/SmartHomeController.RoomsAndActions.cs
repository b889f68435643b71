using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.IdentityModel.Tokens;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Linq;
using GALNOTO.MessageBus.Common.Models.SimpleResponse;
using GALNOTO.REST.Service.Services.Project;
using GALNOTO.REST.Service.Services.SmartHomeDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using System.Collections.Generic;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.REST.Service.Services.UsersManagement;
using GALNOTO.MessageBus.Common.Models.YouviUsers;

#nullable enable
namespace GALNOTO.REST.Service.Controllers
{
    public partial class SmartHomeController : ControllerBase
    {
        #region Smartome


        /// <summary>
        /// GET Smarthome Commands Action Model Information
        /// </summary>
        /// <returns>Ok Result as JSON (SmartHomeActionDictionary)></returns>
        [ProducesResponseType(typeof(Dictionary<EDeviceType, object>), StatusCodes.Status200OK)]
        [HttpGet]
        [Route("~/api/v4/smart-home/docs/devices")]
        public IActionResult GetDTOModelsV4()
        {
            _logger.Info("[GET] GetDTOModelsV4!");

            return Ok(SwaggerInformationModels.DeviceModels);
        }

#if OTHER_VERSION // docs of another version: no piece of SwaggerInformationModels holds DeviceActions or DeviceValues
        /// <summary>
        /// GET Smarthome Commands Action Information
        /// </summary>
        /// <returns>Ok Result as JSON (SmartHomeActionDictionary)></returns>
        [ProducesResponseType(typeof(Dictionary<EDeviceType, string>), StatusCodes.Status200OK)]
        [HttpGet]
        [Route("~/api/v4/smart-home/docs/actions")]
        public IActionResult GetActionInformationV4()
        {
            _logger.Info("[GET] GetActionInformationV4!");

            return Ok(SwaggerInformationModels.DeviceActions);
        }

        /// <summary>
        /// GET Smarthome Commands Values Information
        /// </summary>
        /// <returns>Ok Result as JSON (SmartHomeValueDictionary)></returns>
        [ProducesResponseType(typeof(Dictionary<EDeviceType, string>), StatusCodes.Status200OK)]
        [HttpGet]
        [Route("~/api/v4/smart-home/docs/values")]
        public IActionResult GetValueInformationV4()
        {
            _logger.Info("[GET] GetValueInformationV4!");

            return Ok(SwaggerInformationModels.DeviceValues);
        }
#endif

        /// <summary>
        /// POST Add single Device (by deviceId) to Room (by roomId)
        /// </summary>
        [Authorize(Policy = "Admins")]
        [ProducesResponseType(typeof(SimpleStringResponse), StatusCodes.Status200OK)]
        [HttpPost]
        [Route("~/api/v4/smart-home/rooms/{roomId}/devices/{deviceId}")]
        public IActionResult AddDeviceToRoom(string deviceId, string roomId)
        {
            IActionResult result;

            var message = string.Empty;
            try
            {
                _logger.Info("[POST] AddDeviceToRoom {DeviceId} to {RoomId}", deviceId, roomId);

                // Guid.Parse throws FormatException on a malformed deviceId; that lands in the
                // catch below and yields 400, not 404.
                if (_projectsService is null || _projectsService.Current == null ||
                    !_projectsService.Current!.SmartHomeDevices.ContainsKey(Guid.Parse(deviceId)))
                {
                    var s = $"Device '{deviceId}' not found!";
                    _logger.Info(s);
                    return NotFound(s);
                }

                // Only checked once the device is known to exist, so an unsupported type reports
                // the deactivated-function message rather than a missing device.
                if (!DeviceSupportsBuildingHandling(Guid.Parse(deviceId)))
                {
                    message = "The function is deactivated for the type of device!";
                    _logger.Info(message);
                    return NotFound(message);
                }

                // The room is looked up only after the device checks pass, so a request with both
                // a bad device and a bad room reports the device.
                var room = _devicesService.FindRoom(_projectsService.Current.BuildingWithSmartHomeDevices,
                    roomId);
                if (room == null)
                {
                    var s = $"Room '{roomId}' not found!";
                    _logger.Info(s);
                    return NotFound(s);
                }

                // The dictionary lookup repeats the parse; it cannot miss here because ContainsKey
                // was checked above on the same current project.
                _devicesService.AddDeviceToRoom(_projectsService.Current.SmartHomeDevices[Guid.Parse(deviceId)],
                    room, true);
                result = Ok(new SimpleStringResponse(
                    $"Device '{deviceId}' added to Room '{roomId}'."));
            }
            catch (Exception e)
            {
                var error = $"Bad Request. Add Device '{deviceId}' to Room '{roomId}' failed!";
                _logger.Info(error, e);
                result = BadRequest(error);
            }

            return result;
        }

        /// <summary>
        /// Shared body for move-device routes. Every path assigns result exactly once; checks run
        /// in order project/device, device type, origin room, target room, then the move itself.
        /// </summary>
        private IActionResult InternalMoveDevice(string deviceId, string fromRoomId, string toRoomId)
        {
            IActionResult result;

            try
            {
                _logger.Info("[POST] MoveDevice {DeviceId} from {FromRoomId} to {ToRoomId}", deviceId, fromRoomId,
                    toRoomId);

                if (_projectsService is null || _projectsService.Current == null ||
                    !_projectsService.Current.SmartHomeDevices.ContainsKey(Guid.Parse(deviceId)))
                {
                    var s = $"Device '{deviceId}' not found!";
                    _logger.Info(s);
                    result = NotFound(s);
                }
                else
                {
                    if (DeviceSupportsBuildingHandling(Guid.Parse(deviceId)))
                    {
                        // Both rooms are resolved before either is tested, so the origin room is
                        // always reported first when both ids are unknown.
                        var from = _devicesService.FindRoom(
                            _projectsService.Current.BuildingWithSmartHomeDevices, fromRoomId);
                        var to = _devicesService.FindRoom(_projectsService.Current.BuildingWithSmartHomeDevices,
                            toRoomId);
                        if (from == null)
                        {
                            var s = $"Origin Room '{fromRoomId}' not found!";
                            _logger.Info(s);
                            result = NotFound(s);
                        }
                        else if (to == null)
                        {
                            var s = $"Origin Room '{toRoomId}' not found!";
                            _logger.Info(s);
                            result = NotFound(s);
                        }
                        else
                        {
                            // A false return from MoveDevice is reported as 404 with the room
                            // objects formatted into the message, not their ids.
                            if (!_devicesService.MoveDevice(Guid.Parse(deviceId), from, to))
                            {
                                var s = $"Can't move device '{deviceId}' from '{from}' to '{to}'.";
                                _logger.Info(s);
                                result = NotFound(s);
                            }
                            else
                            {
                                result = Ok(new SimpleStringResponse(
                                    $"Device '{deviceId}' added from Room '{fromRoomId}' to '{toRoomId}'."));
                            }
                        }
                    }
                    else
                    {
                        const string devTypeError = "The function is deactivated for the type of device!";
                        _logger.Info(devTypeError);
                        result = NotFound(devTypeError);
                    }
                }
            }
            catch (Exception e)
            {
                // Plain constant, not an interpolated string: the braces are sent to the client
                // literally.
                const string error =
                    "[MoveDevice] Bad Request. Move Device from '{fromRamId}' to '{toRoomId}' failed!";
                _logger.Info(error, e);
                result = BadRequest(error);
            }

            return result;
        }

        /// <summary>
        /// Führt den Command aus, der in der übergebenen SmartHomeCommandModel hinterlegt ist.
        /// </summary>
        /// <param name="command">SmartHomeCommandModel</param>
        [HttpPost]
        [Route("~/api/v4/smart-home/action")]
        public IActionResult ExecuteAction([FromBody] SmartHomeCommandModel command)
        {
            // Runs outside the try, so a null Parameter makes string.Join throw and escapes this
            // method instead of becoming a 400.
            _logger.Info("[POST] ExecuteAction {0}:{1}", command.Action,
                string.Join(";", command.Parameter));

            IActionResult result;
            try
            {
                // The device is checked before any user lookup, so an unknown device id gives 404
                // regardless of the caller's rights.
                if (_projectsService is null || _projectsService.Current == null ||
                    !_projectsService.Current!.SmartHomeDevices.ContainsKey(command.DeviceId))
                {
                    var s = "Device not found!";
                    _logger.Info(s);
                    result = NotFound(s);
                }
                else
                {
                    var device = _projectsService.Current.SmartHomeDevices[command.DeviceId];

                    var type = GetUserType(HttpContext);
                    var username = GetUserUsername(HttpContext);
                    // Permissions are fetched even for privileged user types; the || below only
                    // skips consulting them.
                    var permissions = _userManagementService.GetYouviUserDevicesWithPermissions(username);
                    // Access rule: a privileged user type runs any device; otherwise the user
                    // needs an entry whose DeviceGuid equals the device id text and whose
                    // UsePermission is true. A missing entry gives null, which fails the pattern
                    // and denies access.
                    if (IsUserTypeWithPrivileges(type) ||
                        permissions.FirstOrDefault(x => x.DeviceGuid == device.Id.ToString()) is { UsePermission: true })
                    {
                        // Disabled devices are rejected only after the permission check, so an
                        // unauthorised caller never learns whether the device is enabled.
                        if (device.Enabled)
                        {
                            // Execute reports failure by returning false (400); an exception from
                            // it is caught below and also yields 400 with the same text.
                            if (!device.Execute(command))
                            {
                                result = BadRequest("Error on execution action at device");
                            }
                            else
                            {
                                result = Ok();
                            }
                        }
                        else
                        {
                            result = BadRequest("Device not enabled!");
                        }
                    }
                    else
                    {
                        var error =
                            $"User {username} had no permissions to access device {command.DeviceId}";

                        _logger.Info(error);
                        result = Unauthorized(error);
                    }
                }
            }
            catch (Exception e)
            {
                var s = "Error on execution action at device";
                _logger.Info(s, e);
                result = BadRequest(s);
            }

            return result;
        }        

        /// <summary>
        /// Führt die übergebenen SmartHomeCommandModels aus
        /// </summary>
        [HttpPost]
        [Route("~/api/v4/smart-home/action/batch")]
        public IActionResult ExecuteActionsBatch([FromBody] List<SmartHomeCommandModel> commands)
        {
            // commands.ToString() logs the list type name, not the count.
            _logger.Info("[POST] ExecuteActionBatch {0} actions!", commands.ToString());

            IActionResult result;
            try
            {
                // Only the project is checked up front; unknown devices are handled per command
                // inside the loop.
                if (_projectsService is null || _projectsService.Current == null)
                {
                    var s = "Project not found!";
                    _logger.Info(s);
                    result = NotFound(s);
                }
                else
                {
                    var type = GetUserType(HttpContext);
                    var username = GetUserUsername(HttpContext);
                    var permissions = _userManagementService.GetYouviUserDevicesWithPermissions(username);
                    var failed = false;
                    // An empty list runs nothing and still returns 200.
                    foreach (var command in commands)
                    {
                        // Commands for unknown devices are skipped without logging; the batch
                        // always continues.
                        if (!_projectsService.Current.SmartHomeDevices.ContainsKey(command.DeviceId)) continue;

                        var device = _projectsService.Current.SmartHomeDevices[command.DeviceId];
                        // Same access rule as the single action, evaluated per device, so one
                        // batch can mix allowed and refused devices.
                        if (IsUserTypeWithPrivileges(type) ||
                            permissions.FirstOrDefault(x => x.DeviceGuid == device.Id.ToString()) is { UsePermission: true })
                        {
                            // Disabled devices are skipped and, like a false return of Execute,
                            // mark the batch as failed; the remaining commands still run.
                            if (!device.Enabled)
                            {
                                _logger.Warn($"Device {device.Id} not enabled!");
                                failed = true;
                            }
                            else if (!device.Execute(command))
                            {
                                failed = true;
                            }
                            continue;
                        }

                        // A refused command only logs a warning; the caller still gets 200 and
                        // cannot tell which commands ran.
                        _logger.Warn(
                            $"User {username} had no permissions to access device {device.Id}");
                    }

                    // An exception thrown by any Execute aborts the rest of the loop and turns the
                    // whole response into 400, even if earlier commands already ran.
                    result = failed ? BadRequest("Error on execution action at device") : Ok();
                }
            }
            catch (Exception e)
            {
                const string s = "Error on execution action at device";
                _logger.Info(s, e);
                result = BadRequest(s);
            }

            return result;
        }        

       

 
        /// <summary>
        /// Verschiebt komplette Räume mit ihren Geräten oder die Etagen mit ihren Räumen und Geräten.
        /// </summary>
        /// <param name="fromFloorId">Etage, von der verschoben wird.</param>
        /// <param name="roomId">Raum</param>
        /// <param name="toFloorId">Etage, auf welche verschoben wird</param>
        [Authorize(Policy = "Admins")]
        [ProducesResponseType(typeof(SimpleStringResponse), StatusCodes.Status200OK)]
        [HttpPut]
        [Route("~/api/v4/smart-home/from-floor/{fromFloorId}/move-room/{roomId}/to-floor/{toFloorId}")]
        public IActionResult MoveRoom(string roomId, string fromFloorId, string toFloorId)
        {
            IActionResult result;

            try
            {
                _logger.Info("[PUT] Move Room '{roomId}' from Floor '{fromFloorId}' to Floor '{toFloorId}'.",
                    roomId, fromFloorId, toFloorId);

                // Empty route values are rejected before any lookup so the building is never
                // searched for an empty id.
                if (string.IsNullOrEmpty(roomId) ||
                    string.IsNullOrEmpty(fromFloorId) ||
                    string.IsNullOrEmpty(toFloorId))
                {
                    const string error = "MoveRoom bad parameters roomId/fromFoorId/toFloorId.";
                    _logger.Warn(error);
                    result = BadRequest(error);
                }
                else if (_projectsService is null || _projectsService.Current == null)
                {
                    var s = $"Projects no projectservice: '{_projectsService}' or no current project.";
                    _logger.Error(s);
                    result = StatusCode(StatusCodes.Status500InternalServerError, s);
                }
                else
                {
                    // FindBuildingPart searches all building parts by id, so the type must be
                    // checked afterwards to make sure it is a room.
                    var room = _devicesService.FindBuildingPart(roomId);
                    if (room == null)
                    {
                        var s = $"Room not found: {roomId}";
                        _logger.Warn(s);
                        result = NotFound(s);
                    }
                    else if (room.BuildingPartType != EBuildingPartType.ROOM)
                    {
                        var s = $"The entry founded by id '{roomId}' is not a room! Skip.";
                        _logger.Warn(s);
                        result = BadRequest(s);
                    }
                    else
                    {
                        // Both floors are looked up before validation; the origin floor is always
                        // validated first, missing before wrong type, then the target floor.
                        var floorFrom = _devicesService.FindBuildingPart(fromFloorId);
                        var floorTo = _devicesService.FindBuildingPart(toFloorId);

                        if (floorFrom == null)
                        {
                            var s = $"Floor not found: {fromFloorId}";
                            _logger.Error(s);
                            result = NotFound(s);
                        }
                        else if (floorFrom.BuildingPartType != EBuildingPartType.FLOOR)
                        {
                            var s = $"The entry founded by id '{fromFloorId}' is no floor! Skip.";
                            _logger.Error(s);
                            result = BadRequest(s);
                        }
                        else if (floorTo == null)
                        {
                            var s = $"Floor not found: {toFloorId}";
                            _logger.Error(s);
                            result = NotFound(s);
                        }
                        else if (floorTo.BuildingPartType != EBuildingPartType.FLOOR)
                        {
                            var s = $"The entry founded by id '{toFloorId}' is no floor! Skip.";
                            _logger.Error(s);
                            result = BadRequest(s);
                        }
                        else
                        {
                            // The service decides whether the room actually sits on floorFrom and
                            // can be placed on floorTo; a false result is reported as 404 naming
                            // the target floor.
                            var moveRoom = _devicesService.MoveRoom(room, floorFrom, floorTo);
                            if (moveRoom == false)
                            {
                                var s = "The entry founded by id '" + toFloorId + "' could not receive Room "
                                        + roomId;
                                _logger.Error(s);
                                result = NotFound(s);
                            }
                            else
                            {
                                // Only reached with moveRoom true, so the response body is always
                                // the text of true.
                                result = Ok(new SimpleStringResponse(moveRoom.ToString()));
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Constant string, so the placeholders are returned to the client as literal
                // braces; any failure here is a 500.
                const string error = "MoveRoom. CollectiveLogManager '{roomId}' to Floor '{toFloorId}' failed!";
                _logger.Error(error, e);
                result = StatusCode(StatusCodes.Status500InternalServerError, error);
            }

            return result;
        }
        

        #endregion
    }
}
