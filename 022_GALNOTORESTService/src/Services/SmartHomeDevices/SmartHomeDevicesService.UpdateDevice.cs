/*
 * Replaces a device in the current project's model with a new instance under the same id. It moves
 * the value-changed subscription and any KNX telegram listener registration from the stored object
 * to the new one. It then reads the new device's values and parameters and pushes it to the
 * provider. Group functions are rebuilt when either the old or the new type supports them, and the
 * update is broadcast over the web socket. A type-specific step follows: a camera settings check,
 * door intercom SIP settings, or an Alexa update message for every other type.
 */
using Microsoft.AspNetCore.SignalR;
using Newtonsoft.Json;
using TaldaLor.LicenseManager;
using GALNOTO.Database.DAL;
using GALNOTO.IconRepository.Interfaces;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Message.IoTBridge;
using GALNOTO.MessageBus.Common.Message.WebSocket;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.Doorintercom;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Camera;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Door;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.Temperature;
using GALNOTO.REST.Service.Models.DTO;
using GALNOTO.REST.Service.Models.DTO.Camera;
using GALNOTO.REST.Service.Models.ShlDefinitions;
using GALNOTO.REST.Service.Services.Camera;
using GALNOTO.REST.Service.Services.IPRouter;
using GALNOTO.REST.Service.Services.WebSocket;

namespace GALNOTO.REST.Service.Services.SmartHomeDevices;

public partial class SmartHomeDevicesService : ISmartHomeDevicesService, IDisposable, ISmartHomeIconHandler
{
    public async Task<SmartHomeDevice> UpdateDevice(Guid id, SmartHomeDevice device)
    {
        // Unknown ids throw instead of being added, so this method only replaces existing devices.
        if (!_projectsService.Current.SmartHomeDevices.ContainsKey(id))
        {
            throw new InvalidOperationException("Device not part of the current model");
        }

        var deviceFromModel = _projectsService.Current.SmartHomeDevices[id];

        // Both the incoming and the stored object are checked, so an automatically generated group
        // function can neither be overwritten nor be introduced through this path; && binds
        // tighter than ||.
        if (device is GroupFunction groupFunction && groupFunction.IsAutomaticGenerated ||
            deviceFromModel is GroupFunction automaticDevice && automaticDevice.IsAutomaticGenerated)
        {
            throw new InvalidOperationException("wrong function is called");
        }

        if (device is IWeatherStation weatherStation)
        {
            await _weatherService.InitializeWeatherValues(weatherStation);
        }

        //sets the id for the device
        device.Id = id;

        // Listener registration is removed from the old instance before the swap, while it is
        // still reachable through the model.
        if (deviceFromModel is IKNXTelegramHandle knxDevice)
        {
            RemoveDeviceFromTelegramListeners(knxDevice, _projectsService.Current);
        }

        // Unsubscribing keeps the replaced instance from raising Device_ValueChanged after it
        // leaves the model.
        deviceFromModel.ValueChanged -= Device_ValueChanged;

        _projectsService.Current.SmartHomeDevices[id] = device;

        if (device is IKNXTelegramHandle knxTelegramHandle)
        {
            // Datapoint type DTOs are generated before the new handle is registered and its
            // missing addresses are created.
            DatapointTypeConverter.GenerateDatapointTypesDTOsOfDataPointsTypes(knxTelegramHandle);
            AddDeviceToTelegramListeners(knxTelegramHandle, _projectsService.Current);
            CreateMissingAddresses(knxTelegramHandle);
        }

        //subscribe for changed property Value event
        device.ValueChanged += Device_ValueChanged;

        if (device is MultiAbsoluteSetpointTempControl setpointTempControl)
        {
            setpointTempControl.UpdateTemperatureSetPoint();
        }

        // The read happens after the subscription, so any ValueChanged raised during it reaches
        // Device_ValueChanged.
        await device.ReadDeviceValue();

        _shlProvider.UpdateDevice(device);

        await device.ReadDeviceParameters();

        // Checking both types covers a device changed to or from a supported type.
        if (IsDeviceTypeSupportedForGroupFunction(device.DeviceType) ||
            IsDeviceTypeSupportedForGroupFunction(deviceFromModel.DeviceType))
        {
            UpdateGroupFunctions();
        }

        var deviceExpertDto = device.GetExpertDTO();
        var message = new WebSocketDeviceModel(WebSocketEvents.Update, WebSocketDeviceAction.Update, deviceExpertDto);
        _webSocketService.SendMessage(WebSocketMethods.HandledDeviceMessage, message);

        if (device.DeviceType == EDeviceType.CameraDevice)
        {
            _cameraService.CheckCameraSettings(
                await _cameraService.GetCameraSettings(device as CameraDevice));
        }
        else if (device.DeviceType == EDeviceType.DoorIntercomDevice)
        {
            var doorIntercom = device as DoorIntercomDevice;
            var settings = new List<DoorIntercomSipSettings>();

            // One DoorIntercomSipSettings is built per client setup; with no client setups, an
            // empty list is still sent.
            doorIntercom.ClientsSetup.ForEach(clientSetup =>
            {
                var sipSettingConverter = new SipSettingConverter();
                var sipAccountSetting = sipSettingConverter.ModelToEntity(clientSetup.SipAccountSetting);
                settings.Add(new DoorIntercomSipSettings(sipAccountSetting));
            });
            _webSocketService.SendMessageToAllYouviClients(WebSocketMethods.HandledDeviceMessage,
                new WebSocketModel(WebSocketEvents.Settings, settings));
        }
        else
        {
            // Cameras and door intercoms take the branches above and get no Alexa message.
            _mbLowLayerService.Send(new UpdateAlexaDeviceMessage()
            {
                Device = device.GetSimpleDTO(),
                ProjectId = _projectsService.Current.Id
            });
        }

        // The returned object is the instance passed in, now carrying the given id and stored in
        // the model.
        return device;
    }
}
