using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using System.Net.Sockets;
using GALNOTO.REST.Service.Models;
using GALNOTO.REST.Service.Services.WebSocket;
using GALNOTO.REST.Service.Services.Project;
using GALNOTO.Database.DAL.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST;
using GALNOTO.REST.Service.Models.ShlDefinitions;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Common.Utils;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices;
using GALNOTO.IconRepository.Interfaces;
using GALNOTO.MessageBus.Common.Interfaces;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.PluginDevices;

namespace GALNOTO.REST.Service.Services.SmartHomeDevices
{
    public partial class SmartHomeDevicesService : ISmartHomeDevicesService, IDisposable, ISmartHomeIconHandler
    {
        /// <summary>
        /// Move a given IEpdBuildingPart to another IEpdBuildingPart
        /// </summary>
        /// <param name="room">Room that shall be moved</param> 
        /// <param name="sourceFloor">Floor of the room</param>
        /// <param name="destinationFloor">Destination Floor of the room</param>
        /// <returns>True if successful</returns>
        public bool MoveRoom(EpdBuildingPart room, EpdBuildingPart sourceFloor, EpdBuildingPart destinationFloor)
        {
            _shlProvider.MoveRoom(room, sourceFloor, destinationFloor);
            // Remove returns false when the room is not a direct child of sourceFloor. The local
            // tree is then left as it was and no group function update runs.
            if (sourceFloor.SubBuildingParts.Remove(room))
            {
                destinationFloor.SubBuildingParts.Add(room);
                UpdateGroupFunctions();
                return true;
            }

            return false;
        }
        
        /// <summary>
        /// Find a given Building Part by Id
        /// </summary>
        /// <param name="buildingPartId">Building Part Id</param>
        /// <returns>Returns a IEpdBuildingPart or null if no IEpdBuildingPart by id found</returns>
        public EpdBuildingPart FindBuildingPart(string buildingPartId)
        {
            var buildingParts =
                _projectsService.Current.BuildingWithSmartHomeDevices.GetSubBuildingPartsIncludingThis().ToList();
            // Returns null when no part in the tree, including the root, has this id. The
            // comparison is ordinal and case sensitive.
            return buildingParts.FirstOrDefault(ibp => ibp.Id == buildingPartId);
        }

        /// <summary>
        /// Move a given device from a building part to another IEpdBuildingPart
        /// </summary>
        /// <param name="deviceId">Id of the device that shall be moved</param>
        /// <param name="sourceRoom">Current room of the device</param>
        /// <param name="destinationRoom">New room of the device</param>
        /// <returns>True if successful</returns>
        public bool MoveDevice(Guid deviceId, EpdBuildingPart sourceRoom, EpdBuildingPart destinationRoom)
        {
            // The device must be listed in sourceRoom. Otherwise nothing is persisted, no message
            // is sent and false is returned.
            if (sourceRoom.SmartHomeDeviceIds.Remove(deviceId))
            {
                _shlProvider.MoveSmartHomeDevice(_projectId, deviceId.ToString(), sourceRoom.Id, destinationRoom.Id);
                destinationRoom.SmartHomeDeviceIds.Add(deviceId);
                var message = new WebSocketMoveDeviceModel(WebSocketEvents.Update, WebSocketDeviceAction.Move, 
                    deviceId, sourceRoom.Id, destinationRoom.Id);
                _webSocketService.SendMessage(WebSocketChannel.DEVICE_CHANGED, message);
                UpdateGroupFunctions();
                return true;
            }
            return false;
        }

        public void AddDeviceToRoom(SmartHomeDevice device, EpdBuildingPart room, bool updateGroupFunctions)
        {
            _shlProvider.AddSmartHomeDeviceToRoom(_projectId, device.Id.ToString(), room.Id);
            room.SmartHomeDeviceIds.Add(device.Id);
            // Group functions are rebuilt only for supported device types, and only when the
            // caller asks. This lets a batch of additions rebuild them once at the end.
            if (IsDeviceTypeSupportedForGroupFunction(device.DeviceType) && updateGroupFunctions)
            {
                UpdateGroupFunctions();
            }
            // A newly added device has no source room, so the source id is null.
            var message = new WebSocketMoveDeviceModel(WebSocketEvents.Update, WebSocketDeviceAction.CreateNewOnDevice, 
                device.Id, null, room.Id);
            _webSocketService.SendMessage(WebSocketChannel.DEVICE_CHANGED, message);
        }

        public bool IsWidgetEnabled(EDeviceType deviceType)
        {
            return _shlProvider.IsWidgetEnabled(deviceType);
        }

        public void HandleIconRemoved(int iconId)
        {
            // Both lists are built with ToList before any IconId is cleared. References are set to
            // null; the devices and parts themselves stay.
            var devices = _projectsService.Current.SmartHomeDevices.Values.Where(d => d.IconId == iconId).ToList();
            var smartHomeBuildingParts =
                _projectsService.Current.BuildingWithSmartHomeDevices.GetSubBuildingPartsIncludingThis().Where(bp => bp.IconId == iconId).ToList();
            smartHomeBuildingParts.ForEach(building => building.IconId = null);
            devices.ForEach(device => device.IconId = null);
        }

#if OTHER_VERSION // other version: plugin model with per-device Parameters and a static PluginService; this build's is in SmartHomeDevicesService.Join.cs (AddPluginDeviceAsync)
        public async Task SubscribePluginDeviceToValueChanged(PluginDevice device)
        {
            await Task.Run(() =>
            {
                var pluginDevice = device;
            
                for (var counter = 0; counter < pluginDevice.Parameters.Count; counter++)
                {
                    var param = pluginDevice.Parameters[counter];
                    // Copy the loop index so each handler captures its own position; capturing
                    // counter would give every handler the final value, Parameters.Count.
                    var paramIndex = counter;
                    
                    // Each call adds one more handler per parameter, so subscribing the same
                    // device twice makes every change reach the plugin and the clients twice.
                    param.ValueChanged += (_, args) =>
                    {
                        var isValueChangedFromPlugin = args as PluginParameterValueChangeArgs;

                        // Only changes that did not come from the plugin are sent back to it, so a
                        // value the plugin reports is not echoed back. If the args are not
                        // PluginParameterValueChangeArgs, nothing goes to the plugin, but clients
                        // are still notified.
                        if (isValueChangedFromPlugin != null && !isValueChangedFromPlugin.IsValueChangedFromPlugin)
                        {
                            PluginService.SetValue(pluginDevice.Id.ToString(), paramIndex, param.Value);
                        }

                        // Clients are told about every change, whichever side it came from.
                        var message = new WebSocketPluginParameterModel(WebSocketEvents.Update,
                            WebSocketDeviceParameterAction.Update, pluginDevice, paramIndex);
                        _webSocketService.SendMessage(WebSocketChannel.DEVICE_CHANGED, message);
                    };
                }
            });
        }

#endif

        /// <summary>
        /// Enables a given Device
        /// </summary>
        /// <param name="device">Device that shall be enabled</param>
        public void EnableDevice(SmartHomeDevice device)
        {
            _logger.Info("Enabling Device {0} ({1})", device.Name, device.Id);
            // Only hotkeys are broadcast to clients when their enabled status changes. Other
            // devices change silently.
            if (device is SmartHomeHotKey)
            {
#pragma warning disable CS0618 // Typ ist veraltet
                var message = new WebSocketDeviceModel(WebSocketEvents.Update, WebSocketDeviceAction.ChangedEnabledStatus,
                    device.GetExpertDTO());
#pragma warning restore CS0618 // Typ ist veraltet
                
                _webSocketService.SendMessage(WebSocketChannel.DEVICE_CHANGED, message);
            }
            _shlProvider.SetSmartHomeDeviceEnableStatus(device.Id.ToString(), true);
            device.Enabled = true;
        }

        /// <summary>
        /// Disables a given Device
        /// </summary>
        /// <param name="device">Device that shall be disabled</param>
        public void DisableDevice(SmartHomeDevice device)
        {
            _logger.Info("Disabling Device {0} ({1})", device.Name, device.Id);
            // Same rule as EnableDevice: only hotkeys notify clients.
            if (device is SmartHomeHotKey)
            {
#pragma warning disable CS0618 // Typ ist veraltet
                var message = new WebSocketDeviceModel(WebSocketEvents.Update, WebSocketDeviceAction.ChangedEnabledStatus,
                    device.GetExpertDTO());
#pragma warning restore CS0618 // Typ ist veraltet
                _webSocketService.SendMessage(WebSocketChannel.DEVICE_CHANGED, message);
            }
            _shlProvider.SetSmartHomeDeviceEnableStatus(device.Id.ToString(), false);
            device.Enabled = false;
        }

        /// <summary>
        /// Read the initial device values
        /// </summary>
        private void ReadDeviceValues()
        {
            // Only KNX devices read their initial value here. Plugin devices get their values in
            // ReadDeviceParameters.
            foreach (var device in _projectsService.Current.SmartHomeDevices.Values.OfType<KnxDevice>())
            {
                device.ReadDeviceValue();
            }
        }

#if OTHER_VERSION // other version: ReadDeviceParameters of SmartHomeDevicesService.ValueListeners.cs reads the devices' parameters
        /// <summary>
        /// Read device parameter values from the Database
        /// </summary>
        private async Task ReadDeviceParameters()
        {
            // Parameter values must be loaded from the database before they are pushed to the
            // plugins below.
            await _projectsService.Current.ReadParametersFromDB(_hmacService.HMACKey, _connectionSettings.Port);

            var pluginDevices = _projectsService.Current.SmartHomeDevices.Values.OfType<PluginDevice>();

            foreach (var device in pluginDevices)
            {
                var operationResult = PluginService.OperationInfo(device.Guid);
                // A device whose plugin gives no operation info or reports an error is skipped
                // entirely. It then gets no value push and no subscription, so its later parameter
                // changes are never forwarded.
                if (operationResult == null || operationResult.HasError)
                {
                    continue;
                }
                operationResult = PluginService.SetValues(device.Id.ToString(), device.OperationId, device.Parameters);
                            
                if (operationResult == null || operationResult.HasError)
                {
                    continue;
                }
                // Each value is also pushed on its own, by index. The index must match the
                // position in Parameters that the change handler uses.
                for (var counter = 0; counter < device.Parameters.Count; counter++)
                {
                    var param = device.Parameters[counter];
                    PluginService.SetValue(device.Id.ToString(), counter, param.Value);
                }
                // Subscribe last, so the handler only deals with changes made after the initial
                // values have been sent.
                await SubscribePluginDeviceToValueChanged(device);
            }
        }
#endif

        /// <summary>
        /// Find all Devices for a given Building Part
        /// </summary>
        /// <param name="buildingPart">Building Part</param>
        /// <returns>List of all Devices recursively</returns>
        private IEnumerable<SmartHomeDevice> FindAllDevicesInBuildingPart(EpdBuildingPart buildingPart)
        {
            // The result is lazy, so First runs only during enumeration. It throws
            // InvalidOperationException there if a room lists an id with no matching device. An id
            // listed in two parts comes out twice.
            return buildingPart.GetSubBuildingPartsIncludingThis()
                .SelectMany(building => building.SmartHomeDeviceIds)
                .Select(deviceId => _projectsService.Current.SmartHomeDevices.Values
                    .First(device => device.Id == deviceId));
        }

        /// <summary>
        /// Find all Devices for a given GroupFunction
        /// </summary>
        /// <param name="groupFunction">GroupFunction</param>
        /// <returns>List of all Devices recursively</returns>
        private IEnumerable<SmartHomeDevice> FindAllDevicesInGroupFunction(GroupFunction groupFunction)
        {
            // This recurses through nested group functions. A group function that contains itself,
            // directly or indirectly, would recurse without end.
            return groupFunction.SmartHomeDevices.GetNonGroupFunctions()
                .Concat(groupFunction.SmartHomeDevices.GetGroupFunctions()
                    .SelectMany(device => FindAllDevicesInGroupFunction(device as GroupFunction)));
        }

        /// <summary>
        /// Remove a given Device from the Building Part with a specific id within the buildings structure.  
        /// </summary>
        /// <param name="building">Structure of all buildings</param>
        /// <param name="deviceId">Id of the Device that shall be removed</param>
        private void RemoveDeviceFromBuildingStructure(EpdBuildingPart building, Guid deviceId)
        {
            var combinedBuildingList = building.GetAllSubBuildingParts();
            // Every part holding the id is cleared, not just the first one, and clients get one
            // Delete message per part.
            var buildingListWithDevice = combinedBuildingList.Where(buildingPart => buildingPart.SmartHomeDeviceIds.Contains(deviceId));
            foreach (var room in buildingListWithDevice)
            {
                room.SmartHomeDeviceIds.Remove(deviceId);
                var message = new WebSocketMoveDeviceModel(WebSocketEvents.Update, WebSocketDeviceAction.Delete,
                    deviceId, room.Id, null);
                _webSocketService.SendMessage(WebSocketChannel.DEVICE_CHANGED, message);
            }
        }
    }
}
