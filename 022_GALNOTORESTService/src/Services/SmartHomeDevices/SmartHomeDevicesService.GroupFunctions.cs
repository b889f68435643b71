/*
 * Keeps the current project's group functions in step with the parsed building.
 * UpdateGroupFunctions gets added, removed and updated entries from GroupFunctionParser and
 * handles additions, then removals, then updates. Each path changes the device map of
 * _projectsService.Current, persists through _shlProvider and notifies web socket clients.
 * Additions and removals also notify the IoT bridge over _mbLowLayerService. Helpers keep the
 * telegram listener index in _deviceValueEventHandlers, which is keyed by project id, then group
 * address, then device id string, and create group addresses that _gaService does not yet hold.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using GALNOTO.IconRepository.Interfaces;
using GALNOTO.MessageBus.Common.Message.IoTBridge;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST;
using GALNOTO.MessageBus.Common.Models.Project;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction;
using GALNOTO.REST.Service.Services.WebSocket;
using GALNOTO.REST.Service.SmartHomeParser;

namespace GALNOTO.REST.Service.Services.SmartHomeDevices
{
    public partial class SmartHomeDevicesService : ISmartHomeDevicesService, IDisposable, ISmartHomeIconHandler
    {
        /// <summary>
        /// Detaches a device from the custom group functions that contain it and sends one Replace
        /// update for each group that changed.
        /// </summary>
        private void RemoveDeviceFromCustomGroupFunctions(SmartHomeDevice smartHomeDevice)
        {
            var customGroupFunctions = _projectsService.Current.SmartHomeDevices.Values.GetCustomGroupFunctions();

            foreach (var cFunction in customGroupFunctions)
            {
                // Remove returns false when the group did not hold the device, so unchanged groups
                // send nothing.
                if (!cFunction.SmartHomeDevices.Remove(smartHomeDevice)) continue;

                var groupFunctionWebSocketMessage = new WebSocketDeviceModel(
                    WebSocketEvents.Update,
                    WebSocketDeviceAction.Replace,
                    cFunction.GetExpertDTO()
                );

                _webSocketService.SendMessage(WebSocketTypes.Device, groupFunctionWebSocketMessage);
            }
        }

        /*
         * Creates group addresses in the ets project if they dont exist already.
         */
        private void CreateMissingAddresses(IKNXTelegramHandle device)
        {
            // Save the newly configured addresses to the project

            foreach (var datapoint in device.Datapoints)
            {
                // An address that _gaService already holds is skipped, so a datapoint whose
                // address exists creates nothing.
                if (_gaService.GroupAddresses.Select(x => x.Address).Any(x => x == datapoint.GroupAddress))
                    continue;

                // When the datapoint has no type, dptDTO stays null and the new address carries no
                // datapoint type.
                DatapointTypeDTO dptDTO = null;

                if (datapoint.DatapointType is not null)
                {
                    dptDTO = new DatapointTypeDTO
                    {
                        Id = datapoint.DatapointType.ID,
                        Size = datapoint.DatapointType.DataLengthInBits
                    };
                }

                GroupAddressDTO model = null;

                if (datapoint.GroupAddress is not null)
                {
                    // The cast to SmartHomeDevice for Description means any other
                    // IKNXTelegramHandle implementation throws InvalidCastException here.
                    model = new GroupAddressDTO
                    {
                        Address = datapoint.GroupAddress,
                        Description = ((SmartHomeDevice)device).Name,
                        DatapointType = dptDTO,
                        Length = datapoint.DatapointTypeDTO.Size,
                        AdditionalAddressInfo = Enumerable.Repeat(string.Empty, datapoint.GroupAddress.Split('/').Count() - 1).ToList()
                    };
                }

                _gaService.CreateGroupAddress(model);
            }
        }

        /*
         * Adds the group function to the listeners for incoming telegrams.
         */
        private void AddDeviceToTelegramListeners(IKNXTelegramHandle knxDevice, ProjectModel project)
        {
            // Project hat keine Telegramm Item gefunden. Zeiten noch nicht am laufen?
            if (!_deviceValueEventHandlers.TryGetValue(project.Id, out var indexForProject))
            {
                // This method never creates the project's index, so a project without one gets no
                // listener entries.
                return;
            }

            foreach (var dp in knxDevice.Datapoints)
            {
                if (dp is null) continue;

                // The inner map for a group address is created the first time any device registers
                // on that address.
                if (!indexForProject.TryGetValue(dp.GroupAddress, out var indexForKnxAddress))
                {
                    indexForKnxAddress = new();
                    indexForProject.TryAdd(dp.GroupAddress, indexForKnxAddress);
                }

                // Entries are keyed by the device Id string, and TryAdd does not replace an entry,
                // so registering the same device twice keeps the first handle.
                indexForKnxAddress.TryAdd(((SmartHomeDevice)knxDevice).Id.ToString(), knxDevice);
            }
        }

        /*
         * Removes the group function from the incoming telegram listeners.
         */
        private void RemoveDeviceFromTelegramListeners(IKNXTelegramHandle knxDevice, ProjectModel project)
        {
            if (!_deviceValueEventHandlers.TryGetValue(project.Id, out var indexForProject))
                return;

            foreach (var dp in knxDevice.Datapoints)
            {
                if (dp is null) continue;

                // Addresses with no entry in the index have nothing to remove and are skipped.
                if (!indexForProject.TryGetValue(dp.GroupAddress, out var indexForKnxAddress)) continue;

                // this leaks memory, but we don't want a full cleanup only a partial one 
                indexForKnxAddress.TryRemove(((SmartHomeDevice)knxDevice).Id.ToString(), out _);
            }
        }

        private void UpdateGroupFunctions()
        {
            _logger.Info(nameof(UpdateGroupFunctions));

            // The parser compares the building tree with the device map. Each Added item pairs a
            // new group function with its parent's uuid, which AddGroupFunction resolves to a
            // building part.
            var changes = GroupFunctionParser.GetGroupFunctionChanges(
                _projectsService.Current.BuildingWithSmartHomeDevices,
                _projectsService.Current.SmartHomeDevices.Values);

            // AddGroupFunction rethrows, so one failed addition ends this method before any
            // removal or update. Remove and update failures are only logged, and the loops go on.
            foreach (var (parent, device) in changes.Added)
                AddGroupFunction(device, parent);

            foreach (var device in changes.Removed)
                RemoveGroupFunction(device);

            foreach (var device in changes.Updated)
                UpdateGroupFunction(device);

        }

        /**
         * Does all the needed work :)
         */
        private void AddGroupFunction(GroupFunction smartHomeDevice, string deviceParentUuid)
        {
            try
            {
                _logger.Info($"add {smartHomeDevice.Name} {smartHomeDevice.Id}");
                var buildingPart = default(EpdBuildingPart);

                // The handler is attached first, so if a later step throws, the subscription
                // remains while the exception propagates.
                smartHomeDevice.ValueChanged += Device_ValueChanged;

                // inform iot bridge about the changed project
                _mbLowLayerService.Send(new NewDeviceAddedMessage
                {
                    Device = smartHomeDevice.GetSimpleDTO(),
                    ProjectId = _projectsService.Current.Id
                });

                buildingPart = FindBuildingPart(deviceParentUuid);
                AddDeviceToRoom(smartHomeDevice, buildingPart, false);
                SendGroupFunctionWebSocketMessages(smartHomeDevice, buildingPart);

                // The indexer sets the entry, so a group function whose Id is already in the map
                // replaces the stored one instead of failing.
                _projectsService.Current.SmartHomeDevices[smartHomeDevice.Id] = smartHomeDevice;
                _shlProvider.SaveGroupFunction(smartHomeDevice, _projectId);

            }
            catch (Exception ex)
            {
                _logger.Error($"failed to add {smartHomeDevice.Name} {smartHomeDevice.Id}", ex);
                // The exception is rethrown with its stack after logging, so the caller sees the
                // failure.
                throw;
            }
        }

        // MOST COMPLICATED INVOLVED
        private void RemoveGroupFunction(GroupFunction groupFunction)
        {
            try
            {
                _logger.Info($"remove {groupFunction.Name} {groupFunction.Id}");
                EpdBuildingPart buildingPart = default;

                // Failures in this method are logged and swallowed, so steps before the failing
                // one stay done and the caller goes on to the next removal.
                _projectsService.Current.SmartHomeDevices.Remove(groupFunction.Id);

                // The result is null when no building part lists the Id. In that case no web
                // socket message is sent for this removal.
                buildingPart = FindBuildingPartWithDevice(groupFunction);

                if (buildingPart is not null)
                {
                    buildingPart.SmartHomeDeviceIds.Remove(groupFunction.Id);
                    // With added false this sends Remove/Delete, then a MoveInSameLocation update
                    // with this part as source and null as target.
                    SendGroupFunctionWebSocketMessages(groupFunction, buildingPart, false);
                }

                groupFunction.ValueChanged -= Device_ValueChanged;

                _shlProvider.RemoveSmartHomeDevice(groupFunction.Id);
                _usersDataProvider.RemoveDevicePermissionData(groupFunction.Id.ToString());

                _mbLowLayerService.Send(new DeleteShDeviceMessage
                {
                    Device = groupFunction.GetSimpleDTO(),
                    ProjectId = _projectsService.Current.Id
                });
            }
            catch (Exception ex)
            {
                _logger.Error($"failed to remove {groupFunction.Name} {groupFunction.Id}", ex);
            }
        }
        // Not much has to be done :)
        private void UpdateGroupFunction(GroupFunction smartHomeDevice)
        {
            try
            {
                _logger.Info($"update {smartHomeDevice.Name} {smartHomeDevice.Id}");

                // The stored instance is reused rather than the parsed one. A stored device that
                // is not a GroupFunction throws InvalidCastException, which is caught and logged
                // below.
                var dev = (GroupFunction)_projectsService.Current.SmartHomeDevices[smartHomeDevice.Id];

                // The parsed copy is what gets persisted, while the stored instance only has its
                // sub-device list rebuilt from it.
                _shlProvider.UpdateGroupFunction(smartHomeDevice, _projectId);

                // We want to reflect device changes without destroying the group function response
                dev.RemoveAllDevices();

                foreach (var device in smartHomeDevice.SmartHomeDevices)
                    dev.AddSubDevice(device);

                var groupFunctionWebSocketMessage = new WebSocketDeviceModel(
                    WebSocketEvents.Update,
                    WebSocketDeviceAction.Replace,
                    dev.GetExpertDTO()
                );

                _webSocketService.SendMessage(WebSocketTypes.Device, groupFunctionWebSocketMessage);
            }
            catch (Exception ex)
            {
                _logger.Error($"failed to update {smartHomeDevice.Name} {smartHomeDevice.Id}", ex);
            }
        }

        private EpdBuildingPart FindBuildingPartWithDevice(SmartHomeDevice smartHomeDevice)
        {
            // The root building is checked first. After that, the first sub part from
            // GetAllSubBuildingParts that lists the Id wins, and null is returned if none does.
            if (_projectsService.Current.BuildingWithSmartHomeDevices.SmartHomeDeviceIds.Contains(smartHomeDevice.Id))
                return _projectsService.Current.BuildingWithSmartHomeDevices;

            return _projectsService.Current.BuildingWithSmartHomeDevices
                .GetAllSubBuildingParts().FirstOrDefault(bp => bp.SmartHomeDeviceIds.Contains(smartHomeDevice.Id));
        }

        private void SendGroupFunctionWebSocketMessages(SmartHomeDevice smartHomeDevice, EpdBuildingPart buildingPart, bool added = true)
        {
            // With added true the messages are Add/Add, then Move from null to the part. With
            // added false they are Remove/Delete, then MoveInSameLocation from the part to null.
            var groupFunctionWebSocketMessage = new WebSocketDeviceModel(
                added ? WebSocketEvents.Add : WebSocketEvents.Remove,
                added ? WebSocketDeviceAction.Add : WebSocketDeviceAction.Delete,
                smartHomeDevice.GetExpertDTO()
            );

            _webSocketService.SendMessage(WebSocketTypes.Device, groupFunctionWebSocketMessage);

            // The device message has already gone out, so a null building part only skips the move
            // message.
            if (buildingPart is null) return;

            var webSocketMoveDeviceModel = new WebSocketMoveDeviceModel(
                WebSocketEvents.Update,
                added ? WebSocketDeviceAction.Move : WebSocketDeviceAction.MoveInSameLocation,
                smartHomeDevice.Id,
                added ? null : buildingPart.Id,
                added ? buildingPart.Id : null
            );

            _webSocketService.SendMessage(WebSocketTypes.Device, webSocketMoveDeviceModel);
        }
    }
}
