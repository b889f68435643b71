/*
 * Creates and updates smart home devices over HTTP from raw JSON bodies. Each request turns the
 * JObject into a device with ConvertDTOToDevice, runs checks that return early on failure, hands
 * the device to the devices service, applies optional-device handling and answers with the
 * device's expert DTO. Both PUT endpoints go through InternalUpdateDevice. The custom-button
 * endpoint forwards there only when an action-logic button reports IsVisuCreated. Exceptions
 * become HTTP errors in the create and shared update paths, but the custom-button endpoint has no
 * handler of its own.
 */
using System;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using TaldaLor.API.Model;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Models.DTO.IpRouter;
using GALNOTO.REST.Service.Models.Exceptions;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.ActionButton;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using TaldaLor.Common;

namespace GALNOTO.REST.Service.Controllers
{
    public partial class SmartHomeController : ControllerBase
    {
        /// <summary>
        /// The order is: convert, check CRUD support, check addresses, check the widget is enabled,
        /// persist, then follow-up steps. The device is stored only if every check passes.
        /// </summary>
        [HttpPost, Authorize]
        [Route(RouteDefinition.SMART_CREATE_ROUTE)]
        public async Task<IActionResult> AddSmartHomeDevice([FromBody] JObject dto)
        {
            _logger.Info($"AddSmartHomeDevice requested.");

            try
            {
                var device = ConvertDTOToDevice(dto);

                // Checks if device supports CRUD / type level
                if (!DeviceSupportsCRUD(device))
                {
                    var msg = $"Device does not support CRUD operation yet.";
                    _logger.Info(msg);
                    return NotFound(msg);
                }

                if (!IsValidDevice(device))
                {
                    var error =
                        $"Troubadix: Device is invalid, because there are not supported addresses set";
                    _logger.Info(error);
                    return BadRequest(error);
                }


                // Only creation checks that the widget for this device type is enabled; the update
                // path skips this check.
                if (!_devicesService.IsWidgetEnabled(device.DeviceType))
                {
                    var error =
                        $"Knx Bus does not support type of device {device.DeviceType}.";
                    _logger.Info(error);
                    return BadRequest(error);
                }

                await _devicesService.AddDevice(device);

                // The optional-device hook runs after AddDevice and matches on DeviceType
                // equality.
                if (_optionalDeviceService.OptionalDevices().Any(ed => ed == device.DeviceType))
                    _optionalDeviceService.HandleOptionalDeviceCreation(device);

                // The setpoint update runs only after the device has been added.
                if (device is MultiAbsoluteSetpointTempControl tm)
                    tm.UpdateTemperatureSetPoint();

                return Ok(device.GetExpertDTO());
            }
            catch (DuplicateDeviceException ex)
            {
                // A duplicate becomes 409 with the Guid carried by the exception as the body.
                return Conflict(ex.Guid.ToString());
            }
            catch (Exception ex)
            {
                var errorText = $"Saving new device was not successfull!";
                // Any other failure, including JSON conversion errors, becomes 400 with a generic
                // message; the details appear only in the log.
                _logger.Warn(errorText, ex);

                return BadRequest(errorText);
            }
        }

        [HttpPut, Authorize]
        [Route(RouteDefinition.SMART_DEVICE_ROUTE)]
        public async Task<IActionResult> UpdateSmartHomeDevice([FromBody] JObject dto)
        {
            return await InternalUpdateDevice(dto);
        }

        /// <summary>
        /// Reached from both PUT endpoints. If the id field is missing, strGuid is null and
        /// ToString throws; a malformed value makes Guid.Parse throw. Both cases land in the catch
        /// and give 400, not 404.
        /// </summary>
        private async Task<IActionResult> InternalUpdateDevice(JObject dto)
        {
            _logger.Info($"UpdateSmartHomeDevice requested.");

            try
            {
                JToken strGuid = dto[UNIVERSAL_DEVICE_ID_DTO];
                var guid = Guid.Parse(strGuid.ToString());
                // Existence is checked against the current project's device map before any
                // conversion.
                if (!_projectsService.Current.SmartHomeDevices.ContainsKey(guid))
                {
                    var msg = $"Invalid Guid {guid} sent. Device with Guid {guid} doesn't exist";
                    _logger.Info(msg);
                    return NotFound(msg);
                }

                // Checks if device supports CRUD / type level
                if (!DeviceSupportsCRUD(guid))
                {
                    var msg = $"Device does not support CRUD operation yet.";
                    _logger.Info(msg);
                    return NotFound(msg);
                }

                var devInstance = ConvertDTOToDevice(dto);



                if (!IsValidDevice(devInstance))
                {
                    var msg = $"Troubadix: Device of Guid {guid} is invalid, because there are not supported addresses set";
                    _logger.Info(msg);
                    return NotFound(msg);
                }


                // The device returned by UpdateDevice, not devInstance, feeds the hook and the
                // response.
                var updatedDevice = await _devicesService.UpdateDevice(guid, devInstance);


                if (_optionalDeviceService.OptionalDevices().Any(ed => ed == updatedDevice.DeviceType))
                    _optionalDeviceService.HandleOptionalDeviceCreation(updatedDevice);

                return Ok(updatedDevice.GetExpertDTO());
            }
            catch (Exception ex)
            {
                var msg = $"Smart Home Device was NOT successfully updated!";
                _logger.Info(msg, ex);
                return BadRequest(msg);
            }
        }

        [HttpPut, Authorize]
        [Route(RouteDefinition.CUSTOM_BUTTON_DEVICE_ROUTE)]
        public async Task<IActionResult> UpdateCustomButtonDevice([FromBody] JObject dto)
        {
            var device = ConvertDTOToDevice(dto);
            // The cast throws if the device's expert DTO is not a CustomButtonDTO, and nothing
            // here catches it.
            var customButtonDTO = (CustomButtonDTO)device.GetExpertDTO();

            // Only the first action-logic button is checked. If there is none, or IsVisuCreated is
            // false, control falls through to the 404 below.
            if (customButtonDTO.ActionButtons.FirstOrDefault(a => { return a is ActionLogicActionButtonDTO; }) is ActionLogicActionButtonDTO actionLogicButton)
            {
                switch (actionLogicButton.IsVisuCreated)
                {
                    case true:
                        // InternalUpdateDevice converts the original dto again rather than reusing
                        // device.
                        return await InternalUpdateDevice(dto);
                }
            }

            var error = $"Device is invalid, because there is no visu created";
            _logger.Info(error);
            return NotFound(error);
        }
    }
}
