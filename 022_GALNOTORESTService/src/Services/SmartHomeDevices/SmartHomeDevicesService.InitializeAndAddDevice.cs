/*
 * Sets up the device layer for the current project and registers new devices with it. Initialize
 * takes the project id and group address style from the current project, then loads devices,
 * updates group functions and reads device values in that order. AddDevice rejects automatically
 * generated group functions and name duplicates, prepares KNX and weather devices, subscribes to
 * value changes, puts the device in the project's in-memory map, stores it unless the project is
 * the default one, reads it, and broadcasts it to websocket clients. ChangeDeviceName renames
 * automatically generated group functions after their building part and pushes each new name to
 * storage and clients.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TaldaLor.Common.Utils;
using TaldaLor.Interface;
using TaldaLor.LicenseManager;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.IconRepository.Interfaces;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.IoTBridge;
using GALNOTO.MessageBus.Common.Message.WebSocket;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.Doorintercom;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DeviceInterfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.Door;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.REST.Service.Helpers;
using GALNOTO.REST.Service.Models.DTO;
using GALNOTO.REST.Service.Models.Exceptions;
using GALNOTO.REST.Service.Services.WebSocket;

namespace GALNOTO.REST.Service.Services.SmartHomeDevices
{
    public partial class SmartHomeDevicesService : ISmartHomeDevicesService, IDisposable, ISmartHomeIconHandler
    {
        public async Task Initialize()
        {
            try
            {
                var projectModel = _projectsService.Current;
                _projectId = projectModel.Id;
                // When the project has no group address style set, 3 is used.
                _groupAddressStyle = projectModel.GroupAddressStyle ?? 3;

                // UpdateGroupFunctions and ReadDeviceValues are synchronous and run only after
                // InitDevices has completed.
                await InitDevices();
                UpdateGroupFunctions();
                ReadDeviceValues();
            }
            catch (Exception ex)
            {
                // Any exception, including one from a missing current project, is logged and not
                // rethrown, so Initialize always completes normally for its caller.
                _logger.Error("Initializing the devices failed.", ex);
            }
        }

        public async Task AddDevice(SmartHomeDevice device)
        {
            _logger.Info($"Adding device: {device}");

            // Both rejections below throw before any state is touched, so a refused device leaves
            // the project unchanged.
            if ((device is GroupFunction group) && group.IsAutomaticGenerated)
                throw new InvalidOperationException("Automatically generated group functions can not be added.");

            // Duplicates are found by NameEquals against every device of the current project, not
            // by Id. The exception carries the id of the existing device.
            var duplicateDevice =
                _projectsService.Current.SmartHomeDevices.Values.FirstOrDefault(d => d.NameEquals(device));

            if (duplicateDevice != null)
                throw new DuplicateDeviceException(duplicateDevice.Id);

            // KNX devices get datapoint type DTOs, telegram listeners and any missing addresses
            // before they are registered.
            if (device is IKNXTelegramHandle knxDevice)
            {
                DatapointTypeConverter.GenerateDatapointTypesDTOsOfDataPointsTypes(knxDevice);
                AddDeviceToTelegramListeners(knxDevice, _projectsService.Current);
                CreateMissingAddresses(knxDevice);
            }

            if (device is IWeatherStation weatherStation)
            {
                await _weatherService.InitializeWeatherValues(weatherStation);
            }

            // Subscribing before the reads below means changes caused by ReadDeviceValue already
            // reach Device_ValueChanged.
            device.ValueChanged += Device_ValueChanged;

            // Dictionary.Add throws if the Id is already a key. By then the handler and any KNX
            // listeners are already attached.
            _projectsService.Current.SmartHomeDevices.Add(device.Id, device);
            // The device is stored before AddDevice returns (010's SaveDevice is synchronous), so
            // the next request can put it into a room; a failed save reaches the caller. The default
            // project is kept in memory only, so its devices are not stored.
            if (!_projectsService.Current.IsDefaultProject)
                _shlProvider.SaveDevice(device, _projectsService.Current.Id);

            // Parameters are read before the value, and both reads happen after the device is
            // stored.
            await device.ReadDeviceParameters();

            await device.ReadDeviceValue();

            _logger.Info($"Device added: {device}");

            if (device is DoorIntercomDevice doorIntercomDevice)
            {
                // One SIP settings entry is built per client setup, and the whole list goes to all
                // clients under the Settings event.
                List<DoorIntercomSipSettings> doorIntercomRunningServices = [];
                doorIntercomDevice.ClientsSetup.ForEach(clientSetup =>
                {
                    doorIntercomRunningServices.Add(
                        new DoorIntercomSipSettings(
                            clientSetup.Account.SipServer.Port,
                            (int)clientSetup.Account.SipServer.Transport,
                            clientSetup.Account.SipUser.Name,
                            ((int)clientSetup.Account.SipUser.Role).ToString(),
                            clientSetup.Account.SipUser.IsTechnican,
                            clientSetup.Account.SipUser.IsGuard,
                            clientSetup.Account.SipServer.IpAddress,
                            clientSetup.Account.SipUser.Networking.Mode,
                            clientSetup.Account.SipServer.IpAddress,
                            clientSetup.Account.SipUser.AuthUsername,
                            clientSetup.Account.SipUser.AuthPassword,
                            clientSetup.Account.SipUser.Networking.NetworkInterface,
                            EnchdingHelper.GetEncodingName(clientSetup.Account.SipUser.Encoding)));
                });

                _webSocketService.SendMessageToAllYouviClients(
                    "Settings", new WebSocketModel(WebSocketEvents.Settings, doorIntercomRunningServices));
            }

            // Every added device is announced to clients with its expert DTO.
            var message = new WebSocketDeviceModel(
                WebSocketEvents.Add,
                WebSocketDeviceAction.AddDevice,
                device.GetExpertDTO());
            _webSocketService.SendMessage("AddDevice", message);

            // Only device types listed in FilterIoTBridgeDeviceTypes are placed in the room found
            // by the name "Default room" and reported on the low-layer bus with a simple DTO and
            // the project id.
            if (FilterIoTBridgeDeviceTypes.Any(device.DeviceType.Equals))
            {
                AddDeviceToRoom(device, FindRoom(_projectsService.Current.BuildingWithSmartHomeDevices, "Default room"), true);
                _mbLowLayerService.Send(new NewDeviceAddedMessage
                {
                    Device = device.GetSimpleDTO(),
                    ProjectId = _projectsService.Current.Id
                });
            }
        }

        /// <summary>
        /// Only group functions that are automatically generated and whose id is listed in the
        /// building part are renamed. For example, type Light in part Kitchen becomes
        /// "Light_Kitchen".
        /// </summary>
        private void ChangeDeviceName(EpdBuildingPart buildingPart)
        {
            var project = _projectsService.Current;
            project.SmartHomeDevices.Values
                .Where(device => buildingPart.SmartHomeDeviceIds.Contains(device.Id)
                                 && device is GroupFunction groupFunction
                                 && groupFunction.IsAutomaticGenerated)
                .ToList()
                .ForEach(device =>
                {
                    device.Name = $"{device.DeviceType}_{buildingPart.Name}";
                    // The storage update runs on a task that is not awaited. The websocket update
                    // is therefore sent without waiting for it, and a failure there does not reach
                    // this method.
                    _ = Task.Run(() => _shlProvider.UpdateSmartHomeDeviceName(device.Id.ToString(), project.Id, device.Name));
                    _webSocketService.SendMessage("UpdateDevice", new WebSocketDeviceModel(
                                                        WebSocketEvents.Update,
                                                        WebSocketDeviceAction.UpdateDevice,
                                                        device.GetExpertDTO()));
                });
        }
    }
}
