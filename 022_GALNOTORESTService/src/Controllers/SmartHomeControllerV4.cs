using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json.Linq;
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Models.Doorintercom;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Door;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.ActionButton;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.REST.Service.Services.Project;
using GALNOTO.REST.Service.Services.SmartHomeDevices;
using GALNOTO.REST.Service.SmartHomeParser;

namespace GALNOTO.REST.Service.Controllers
{
    public partial class SmartHomeController : ControllerBase
    {
        [HttpGet]
        [ProducesResponseType(typeof(DoorIntercomSipSettings), StatusCodes.Status200OK)]
        [Route("~/api/v4/smart-home/devices/door-intercom/{panelId}")]
        public IActionResult GetDoorintercom(string panelId)
        {
            _logger.Info("GetDoorIntercom: panelId=" + panelId);
            try
            {
                var devs = _projectsService.Current.SmartHomeDevices.Values
                    // A panel is assigned to a door intercom by its client setup (clients/register, device routes).
                    .OfType<DoorIntercomDevice>()
                    .Where(door => door.ClientsSetup?.Any(s => s.ClientDevice?.Id == panelId) == true)
                    .ToList()
                    .Select(x => x.SipConfigSettingsOf(panelId))
                    .ToList();

                if (devs.Count == 0)
                {
                    var message = string.Format(Resources.Get("DoorIntercomLoadError"));
                    _logger.Info(message);
                    return NotFound(message);
                }

                return Ok(devs);
            }
            catch (Exception ex)
            {
                _logger.Error(Resources.Get("GetSmartHomeDevicesError"), ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        [HttpPost]
        [ProducesResponseType(typeof(SmartHomeDeviceDTO), StatusCodes.Status200OK)]
        [Route("~/api/v4/smart-home/devices")]
        [Authorize(Policy = "Admins")]
        public async Task<IActionResult> CreateDeviceV4(JObject jsonDevice)
        {
            return await InternalCreateDevice(jsonDevice);
        }

        [HttpPost]
        [ProducesResponseType(typeof(SmartHomeDeviceDTO), StatusCodes.Status200OK)]
        [Route("~/api/v4/smart-home/devicesscene")]
        [Authorize(Policy = "AdminsOrUsers")]
        public async Task<IActionResult> CreateDeviceSceneV4(JObject jsonDevice)
        {
            // Through this route only a scene made in the visualisation is created, as DeleteDeviceSceneV4 deletes only those.
            if(!IsVisuCreatedScene(jsonDevice))
            {
                string message = Resources.Get("CreateDeviceSceneVisuCreatedError");
                _logger.Info(message);
                return NotFound(message);
            }

            return await InternalCreateDevice(jsonDevice);
        }

        [HttpPut]
        [ProducesResponseType(typeof(SmartHomeDeviceDTO), StatusCodes.Status200OK)]
        [Route("~/api/v4/smart-home/devices")]
        [Authorize(Policy = "Admins")]
        public async Task<IActionResult> UpdateDeviceV4(JObject jsonDevice)
        {
            return await InternalUpdateDevice(jsonDevice);
        }

        [HttpPut]
        [ProducesResponseType(typeof(SmartHomeDeviceDTO), StatusCodes.Status200OK)]
        [Route("~/api/v4/smart-home/devicesscene")]
        [Authorize(Policy = "AdminsOrUsers")]
        public async Task<IActionResult> UpdateDeviceSceneV4(JObject jsonDevice)
        {
            // Through this route only a scene made in the visualisation is changed, as DeleteDeviceSceneV4 deletes only those.
            if(!IsVisuCreatedScene(jsonDevice))
            {
                string message = Resources.Get("UpdateDeviceSceneVisuCreatedError");
                _logger.Info(message);
                return NotFound(message);
            }

            return await InternalUpdateDevice(jsonDevice);
        }

        /// <summary>
        /// Whether the device is a scene made in the visualisation: a custom button whose logic action button IsVisuCreated.
        /// </summary>
        private bool IsVisuCreatedScene(JObject jsonDevice)
        {
            var actionLogicButton = (ConvertDTOToDevice(jsonDevice).GetExpertDTO() as CustomButtonDTO)?.ActionButtons.FirstOrDefault(x => x is ActionLogicActionButtonDTO) as ActionLogicActionButtonDTO;
            return actionLogicButton?.IsVisuCreated == true;
        }

        [HttpDelete]
        [ProducesResponseType(typeof(SmartHomeDeviceDTO), StatusCodes.Status200OK)]
        [Route("~/api/v4/smart-home/devices/{id}")]
        [Authorize(Policy = "Admins")]
        public IActionResult DeleteDeviceV4(string id)
        {
            return InternalDeleteDevice(id);
        }

        [HttpDelete]
        [ProducesResponseType(typeof(SmartHomeDeviceDTO), StatusCodes.Status200OK)]
        [Route("~/api/v4/smart-home/devicesscene/{id}")]
        [Authorize(Policy = "AdminsOrUsers")]
        public IActionResult DeleteDeviceSceneV4(string id)
        {
            IActionResult res = GetDeviceExpertV4(id);
            CustomButtonDTO customButtonDTO = (CustomButtonDTO)((ObjectResult)res).Value;
            var actionLogicButton = customButtonDTO.ActionButtons.FirstOrDefault(x => x is ActionLogicActionButtonDTO) as ActionLogicActionButtonDTO;

            if(!(bool)actionLogicButton.IsVisuCreated)
            {
                string message = Resources.Get("DeleteDeviceSceneVisuCreatedError");
                _logger.Info(message);
                return NotFound(message);
            }

            return InternalDeleteDevice(id);
        }

#if OTHER_VERSION // other version: creates with session saving and router sync of another product; this build creates through AddSmartHomeDevice (SmartHomeController.CreateAndUpdate.cs), see SmartHomeController.Join.cs
        async Task<IActionResult> InternalCreateDevice(JObject jsonDevice)
        {

            _logger.Info(Resources.Get("CreateDeviceText"), jsonDevice);
            try
            {
                SmartHomeDeviceDTO smartHomeDeviceDTOToCreate = SmartHomeDeviceHelpers.CreateDeviceFromDTO(jsonDevice);
                if(smartHomeDeviceDTOToCreate is null)
                {
                    string message = Resources.Get("InvalidDeviceError");

                    _logger.Info(message, jsonDevice.ToString());
                    return BadRequest(message);
                }
                var smartHomeDeviceObect = smartHomeDeviceDTOToCreate.ToModel();

                var deviceAddress = _devicesService.CreateDevice(smartHomeDeviceObect);
                var smartHomeDevice = _projectsService.Current.SmartHomeDevices[deviceAddress];


                if (await _projectsService.SaveAsSessionWithModificationTimeRefreshAsync(false).ConfigureAwait(false))
                {
                    _devicesService.UpdateDevice(deviceAddress, smartHomeDevice);

                    var oldDTOFile = Path.Combine(_projectsService.Current.IndividualAddressPublishingFolderPath, ProjectsService.oldSmartHomeDevicesDTOFile);
                    if (System.IO.File.Exists(oldDTOFile))
                    {
                        System.IO.File.Delete(oldDTOFile);
                    }
                    await _projectsService.SaveAsCurrentWithModificationTimesRefreshAsync().ConfigureAwait(false);
                    _projectsService.RouterSynchronisation.SetRouterSyncFreigabe();
                    

                    return Ok(smartHomeDevice.GetSimpleDTO());
                }


            }
            catch (Exception ex)
            {
                string message = Resources.Get("CreateDeviceError");

                _logger.Info(message, ex);
                return BadRequest(message);
            }

            return _projectsService.IndividualAddressPublishingInProgress
                ? Conflict(Resources.Get("PublishingGACError"))
                : NoContent();
        }
#endif

#if OTHER_VERSION // other version: updates by address with session saving and router sync of another product; InternalUpdateDevice of SmartHomeController.CreateAndUpdate.cs updates by device guid
        async Task<IActionResult> InternalUpdateDevice(JObject jsonDevice)
        {

            _logger.Info(Resources.Get("UpdateDeviceText"), jsonDevice);
            try
            {
                SmartHomeDeviceDTO smartHomeDeviceDTOToCreate = SmartHomeDeviceHelpers.CreateDeviceFromDTO(jsonDevice);
                if (smartHomeDeviceDTOToCreate is null)
                {
                    string message = Resources.Get("InvalidDeviceError");
                    _logger.Info(message, jsonDevice.ToString());
                    return BadRequest(message);
                }
                var smartHomeDeviceObect = smartHomeDeviceDTOToCreate.ToModel();

                if (_devicesService.UpdateDevice(smartHomeDeviceObect.Address, smartHomeDeviceObect))
                {
                    if (await _projectsService.SaveAsSessionWithModificationTimeRefreshAsync(false).ConfigureAwait(false))
                    {
                        var freshDevice = _projectsService.Current.SmartHomeDevices[smartHomeDeviceObect.Address];

                        var oldDTOFile = Path.Combine(_projectsService.Current.IndividualAddressPublishingFolderPath, ProjectsService.oldSmartHomeDevicesDTOFile);
                        if (System.IO.File.Exists(oldDTOFile))
                        {
                            System.IO.File.Delete(oldDTOFile);
                        }

                        await _projectsService.SaveAsCurrentWithModificationTimesRefreshAsync().ConfigureAwait(false);
                        _projectsService.RouterSynchronisation.SetRouterSyncFreigabe();
                        

                        return Ok(freshDevice.GetDTO());
                        
                    }
                    return NoContent();
                }
                else
                {
                    string message = string.Format(Resources.Get("NotFoundError"), smartHomeDeviceObect.Address);

                    _logger.Info(message);
                    return NotFound(message);
                }


            }
            catch (Exception ex)
            {
                string message = Resources.Get("UpdateDeviceError");

                _logger.Info(message, ex);
                return BadRequest(message);
            }
        }
#endif

        IActionResult InternalDeleteDevice(string id)
        {
            _logger.Info(Resources.Get("DeleteDeviceText"), id);
            try
            {
                Guid deviceAddress = Guid.Parse(id);

                if(!_projectsService.Current.SmartHomeDevices.ContainsKey(deviceAddress))
                {
                    string message = string.Format(Resources.Get("NotFoundError"), deviceAddress);
                    _logger.Info(message);
                    return NotFound(message);
                }

                if(DeviceSupportsCRUD(deviceAddress))
                {
                    var device = _devicesService.RemoveDevice(deviceAddress);
                    return Ok(device.GetSimpleDTO());
                }
                else
                {
                    string message = string.Format(Resources.Get("DeleteDeviceNotMultipleTimesError"), id);
                    _logger.Info(message);
                    return NotFound(message);
                }
            }
            catch (Exception ex)
            {
                string message = Resources.Get("DeleteDeviceIdError");

                _logger.Info(message, ex);
                return BadRequest(message);
            }
        }

        bool IsValidDevice(SmartHomeDevice device)
        {
            var knxDevice = device as KnxDevice;
            if (knxDevice != null)
                return !string.IsNullOrEmpty(device.Name) && knxDevice.Datapoints.All(dp => !string.IsNullOrEmpty(dp.GroupAddress));
            else
                return !string.IsNullOrEmpty(device.Name);
        }
    }
}
