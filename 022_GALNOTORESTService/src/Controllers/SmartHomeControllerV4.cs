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
        [ProducesResponseType(typeof(DoorIntercomSipSettings), 200)]
        [Route("~/api/v4/smart-home/devices/door-intercom/{panelId}")]
        public IActionResult GetDoorintercom(string panelId)
        {
            exb.Info("GetDoorIntercom: panelId=" + panelId);
            try
            {
                var devs = exc.Current.SmartHomeDevices.Values
                    .Where(x => x.TradeAppObjectReferenceId == panelId)
                    .Select(x => x as DoorIntercomDevice)
                    .ToList()
                    .Select(x => x.SipConfigSettings)
                    .ToList();

                if (devs.Count == 0)
                {
                    var message = string.Format(Resources.Get("DoorIntercomLoadError"));
                    exb.Info(message);
                    return NotFound(message);
                }

                return Ok(devs);
            }
            catch (Exception ex)
            {
                exb.Error(Resources.Get("GetSmartHomeDevicesError"), ex);
                return StatusCode(StatusCodes.Status500InternalServerError);
            }
        }

        [HttpPost]
        [ProducesResponseType(typeof(SmartHomeDeviceDTO), 200)]
        [Route("~/api/v4/smart-home/devices")]
        [Authorize(Policy = "Admins")]
        public async Task<IActionResult> CreateDeviceV4(JObject jsonDevice)
        {
            return await InternalCreateDevice(jsonDevice);
        }

        [HttpPost]
        [ProducesResponseType(typeof(SmartHomeDeviceDTO), 200)]
        [Route("~/api/v4/smart-home/devicesscene")]
        [Authorize(Policy = "AdminsOrUsers")]
        public async Task<IActionResult> CreateDeviceSceneV4(JObject jsonDevice)
        {
            return await InternalCreateDevice(jsonDevice);
        }

        [HttpPut]
        [ProducesResponseType(typeof(SmartHomeDeviceDTO), 200)]
        [Route("~/api/v4/smart-home/devices")]
        [Authorize(Policy = "Admins")]
        public async Task<IActionResult> UpdateDeviceV4(JObject jsonDevice)
        {
            return await InternalUpdateDevice(jsonDevice);
        }

        [HttpPut]
        [ProducesResponseType(typeof(SmartHomeDeviceDTO), 200)]
        [Route("~/api/v4/smart-home/devicesscene")]
        [Authorize(Policy = "AdminsOrUsers")]
        public async Task<IActionResult> UpdateDeviceSceneV4(JObject jsonDevice)
        {
            return await InternalUpdateDevice(jsonDevice);
        }

        [HttpDelete]
        [ProducesResponseType(typeof(SmartHomeDeviceDTO), 200)]
        [Route("~/api/v4/smart-home/devices/{id}")]
        [Authorize(Policy = "Admins")]
        public IActionResult DeleteDeviceV4(string id)
        {
            return InternalDeleteDevice(id);
        }

        [HttpDelete]
        [ProducesResponseType(typeof(SmartHomeDeviceDTO), 200)]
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
                exb.Info(message);
                return NotFound(message);
            }

            return InternalDeleteDevice(id);
        }

        async Task<IActionResult> InternalCreateDevice(JObject jsonDevice)
        {

            exb.Info(Resources.Get("CreateDeviceText"), jsonDevice);
            try
            {
                SmartHomeDeviceDTO smartHomeDeviceDTOToCreate = SmartHomeDeviceHelpers.CreateDeviceFromDTO(jsonDevice);
                if(smartHomeDeviceDTOToCreate is null)
                {
                    string message = Resources.Get("InvalidDeviceError");

                    exb.Info(message, jsonDevice.ToString());
                    return BadRequest(message);
                }
                var smartHomeDeviceObect = smartHomeDeviceDTOToCreate.ToModel();

                var deviceAddress = exd.CreateDevice(smartHomeDeviceObect);
                var smartHomeDevice = exc.Current.SmartHomeDevices[deviceAddress];


                if (await exc.SaveAsSessionWithModificationTimeRefreshAsync(false).ConfigureAwait(false))
                {
                    exd.UpdateDevice(deviceAddress, smartHomeDevice);

                    var oldDTOFile = Path.Combine(exc.Current.IndividualAddressPublishingFolderPath, ProjectsService.oldSmartHomeDevicesDTOFile);
                    if (System.IO.File.Exists(oldDTOFile))
                    {
                        System.IO.File.Delete(oldDTOFile);
                    }
                    await exc.SaveAsCurrentWithModificationTimesRefreshAsync().ConfigureAwait(false);
                    exc.RouterSynchronisation.SetRouterSyncFreigabe();
                    

                    return Ok(smartHomeDevice.GetSimpleDTO());
                }


            }
            catch (Exception ex)
            {
                string message = Resources.Get("CreateDeviceError");

                exb.Info(message, ex);
                return BadRequest(message);
            }

            return exc.IndividualAddressPublishingInProgress
                ? Conflict(Resources.Get("PublishingGACError"))
                : NoContent();
        }

        async Task<IActionResult> InternalUpdateDevice(JObject jsonDevice)
        {

            exb.Info(Resources.Get("UpdateDeviceText"), jsonDevice);
            try
            {
                SmartHomeDeviceDTO smartHomeDeviceDTOToCreate = SmartHomeDeviceHelpers.CreateDeviceFromDTO(jsonDevice);
                if (smartHomeDeviceDTOToCreate is null)
                {
                    string message = Resources.Get("InvalidDeviceError");
                    exb.Info(message, jsonDevice.ToString());
                    return BadRequest(message);
                }
                var smartHomeDeviceObect = smartHomeDeviceDTOToCreate.ToModel();

                if (exd.UpdateDevice(smartHomeDeviceObect.Address, smartHomeDeviceObect))
                {
                    if (await exc.SaveAsSessionWithModificationTimeRefreshAsync(false).ConfigureAwait(false))
                    {
                        var freshDevice = exc.Current.SmartHomeDevices[smartHomeDeviceObect.Address];

                        var oldDTOFile = Path.Combine(exc.Current.IndividualAddressPublishingFolderPath, ProjectsService.oldSmartHomeDevicesDTOFile);
                        if (System.IO.File.Exists(oldDTOFile))
                        {
                            System.IO.File.Delete(oldDTOFile);
                        }

                        await exc.SaveAsCurrentWithModificationTimesRefreshAsync().ConfigureAwait(false);
                        exc.RouterSynchronisation.SetRouterSyncFreigabe();
                        

                        return Ok(freshDevice.GetDTO());
                        
                    }
                    return NoContent();
                }
                else
                {
                    string message = string.Format(Resources.Get("NotFoundError"), smartHomeDeviceObect.Address);

                    exb.Info(message);
                    return NotFound(message);
                }


            }
            catch (Exception ex)
            {
                string message = Resources.Get("UpdateDeviceError");

                exb.Info(message, ex);
                return BadRequest(message);
            }
        }

        IActionResult InternalDeleteDevice(string id)
        {
            exb.Info(Resources.Get("DeleteDeviceText"), id);
            try
            {
                Guid deviceAddress = Guid.Parse(id);

                if(!exc.Current.SmartHomeDevices.ContainsKey(deviceAddress))
                {
                    string message = string.Format(Resources.Get("NotFoundError"), deviceAddress);
                    exb.Info(message);
                    return NotFound(message);
                }

                if(DeviceSupportsCRUD(deviceAddress))
                {
                    var device = exd.RemoveDevice(deviceAddress);
                    return Ok(device.GetSimpleDTO());
                }
                else
                {
                    string message = string.Format(Resources.Get("DeleteDeviceNotMultipleTimesError"), id);
                    exb.Info(message);
                    return NotFound(message);
                }
            }
            catch (Exception ex)
            {
                string message = Resources.Get("DeleteDeviceIdError");

                exb.Info(message, ex);
                return BadRequest(message);
            }
        }

        bool IsValidDevice(SmartHomeDevice device)
        {
            var knxDevice = device as KnxDevice;
            if (knxDevice != null)
                return !string.IsNullOrEmpty(device.Name) && knxDevice.Datapoints.All(dp => !string.IsNullOrEmpty(dp.Label));
            else
                return !string.IsNullOrEmpty(device.Name);
        }
    }
}
