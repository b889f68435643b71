using TaldaLor.Common.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.IconRepository.Interfaces;
using GALNOTO.MessageBus.Common.Message.IoTBridge;
using GALNOTO.MessageBus.Common.Message.WebSocket;
using GALNOTO.MessageBus.Common.Message.WebSocket.REST;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Building;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction;
using GALNOTO.REST.Service.Models.ShlDefinitions;
using GALNOTO.REST.Service.Services.MessageBus;
using GALNOTO.REST.Service.Services.Project;
using GALNOTO.REST.Service.Services.WebSocket;

namespace GALNOTO.REST.Service.Services.SmartHomeDevices
{
    /// <summary>
    /// provides all Smarthome Devices functionalities.
    /// </summary>
    public partial class SmartHomeDevicesService : ISmartHomeDevicesService, IDisposable, ISmartHomeIconHandler
    {
        /// <summary>
        /// Removes the device.
        /// </summary>
        /// <param name="deviceId">The device's ID.</param>
        /// <returns>The removed device.</returns>
        public SmartHomeDevice RemoveDevice(Guid deviceId)
        {
            _logger.Info("Remove Device with deviceId {0}", deviceId);

            //Check so devices doesnt exist.
            if (!_projectsService.Current.SmartHomeDevices.ContainsKey(deviceId))
                throw new InvalidOperationException("Device does not exist. Device can not be deleted!");

            //Check if the device is an autoamtic created one.
            var groupFunction = _projectsService.Current.SmartHomeDevices[deviceId] as GroupFunction;
            // Automatically generated group functions are refused before any cleanup runs, so
            // nothing is removed for them.
            if (groupFunction != null)
            {
                if (groupFunction.IsAutomaticGenerated == true)
                {
                    throw new InvalidOperationException("Device is an autoamtic created Grouped Function. Grouped Function can not be deleted!");
                }
            }

            //Remove from database.
            _shlProvider.RemoveSmartHomeDevice(deviceId);

            //remove permission data
            _usersDataProvider.RemoveDevicePermissionData(deviceId.ToString());

            // This is read before the project entry is removed, so the instance stays available
            // for the cleanup steps and the messages below.
            var removedDevice = _projectsService.Current.SmartHomeDevices[deviceId];

            //remove sensor in all energy monitoring devices
            RemoveSensorInAllEnergyMonitoringDevices(removedDevice);

            var asKnxDevice = removedDevice as IKNXTelegramHandle;

            //Remove knx telegram handler
            if (asKnxDevice != null)
            {
                // The device is detached from KNX telegram dispatch so that no further telegrams
                // reach it.
                RemoveDeviceFromTelegramListeners(asKnxDevice, _projectsService.Current);
            }

            //Start unsubcribing.
            removedDevice.ValueChanged -= Device_ValueChanged;

            // The device leaves the project dictionary before UpdateGroupFunctions, so regenerated
            // group functions no longer include it.
            _projectsService.Current.SmartHomeDevices.Remove(deviceId);

            RemoveDeviceFromBuildingStructure(_projectsService.Current.BuildingWithSmartHomeDevices, deviceId);

            //remove device from custom group functions
            RemoveDeviceFromCustomGroupFunctions(removedDevice);

            //update Grouped Functions
            UpdateGroupFunctions();

            //Delete Binary History Device
            _historyProvider.DeleteBinaryHistoryDataItem(deviceId.ToString());

            //Delete History Device
            _historyProvider.DeleteHistoryDataItem(deviceId.ToString());

            //Send projekt change message with removed device to the IoTBridge.
            var message = new DeleteShDeviceMessage()
            {
                Device = removedDevice.GetSimpleDTO(),
                ProjectId = _projectsService.Current.Id
            };
            _mbLowLayerService.Send(message);

            var deviceModel = new WebSocketDeviceModel(WebSocketEvents.Remove, WebSocketDeviceAction.DeviceRemoved, removedDevice.GetExpertDTO());

            _webSocketService.SendMessage("DEVICES_CHANGED", deviceModel);

            // Only History devices are also announced to all YOUVI clients, in addition to the
            // DEVICES_CHANGED broadcast.
            if (removedDevice.DeviceType == EDeviceType.History)
            {
                _webSocketService.SendMessageToAllYouviClients("DEVICE_REMOVED", new WebSocketModel(WebSocketEvents.Remove, removedDevice));
            }

            return removedDevice;
        }

        /// <summary>
        /// Removes a sensor from all energy monitoring devices.
        /// </summary>
        /// <param name="smartHomeDevice">The smart home device to remove.</param>
        /// <exception cref="InvalidCastException">Thrown if the cast was not possible.</exception>
        private void RemoveSensorInAllEnergyMonitoringDevices(SmartHomeDevice smartHomeDevice)
        {
            try
            {
                // The EnergyMonitoringDTO returned by GetExpertDTO is mutated in place. The lazy
                // query is enumerated while its sensor lists are being changed, so each device's
                // GetExpertDTO runs again during iteration.
                var energyMonitoringDevices = _projectsService.Current.SmartHomeDevices.Values.Where(x => x.GetExpertDTO() is EnergyMonitoringDTO).Where(x => ((EnergyMonitoringDTO)x.GetExpertDTO()).EnergyMonitoringSensors.Contains(smartHomeDevice.Id));
                foreach (var device in energyMonitoringDevices)
                {
                    ((EnergyMonitoringDTO)device.GetExpertDTO()).EnergyMonitoringSensors.Remove(smartHomeDevice.Id);
                }
            }
            catch (Exception e)
            {
                _logger.Error("Cast to energy cloud device failed. RemoveSensorInAllEnergyMonitoringDevices failed", e);
                // This rethrows after logging, so a failure here aborts RemoveDevice after the
                // database, permission and in-memory sensor changes are already made.
                throw;
            }
        }

        /// <summary>
        /// Finds the room.
        /// </summary>
        /// <param name="buildingPart">The building part to search in.</param>
        /// <param name="roomId">The room ID.</param>
        /// <returns>The expected room.</returns>
        public EpdBuildingPart FindRoom(EpdBuildingPart buildingPart, string roomId)
        {
            // Returns null when no part below the given one has the id. The name suggests rooms
            // only, but any part type matches.
            return buildingPart.GetAllSubBuildingParts().FirstOrDefault(x => x.Id == roomId);
        }

        /// <summary>
        /// Creates the building part.
        /// </summary>
        /// <param name="newBuildingPart">The building part to add as child.</param>
        /// <param name="parentBuildingPart">The parent bulding part of the new building part.</param>
        public void CreateBuildingPart(EpdBuildingPart newBuildingPart, EpdBuildingPart parentBuildingPart)
        {
            // Direct children of "W1" are appended after the highest existing sibling index, so an
            // empty root gives 0 and siblings indexed 0..3 give 4. This branch never calls
            // SaveBuildingPart; only the non-root branch persists the new part here.
            if (parentBuildingPart.Id == "W1")
            {
                newBuildingPart.Index = parentBuildingPart.SubBuildingParts.Count <= 0 ? 0 : parentBuildingPart.SubBuildingParts.Max(p => p.Index) + 1;
            }
            else
            {
                // Outside the root "W1", the new part takes the slot directly after its parent
                // among the parent's siblings, and the grandparent is re-saved so their indices
                // shift. If the parent has no parent of its own, the new part keeps the index it
                // arrived with.
                var grandparentBuildingPart = GetParentBuildingPart(parentBuildingPart);
                if (grandparentBuildingPart != null)
                {
                    newBuildingPart.Index = parentBuildingPart.Index + 1; //New building part index increased by 1, such that it is placed on a lower level than the parent

                    UpdateBuildingPart(grandparentBuildingPart, false); //Increase index of building parts that were on the same level behind the new building part
                }
                _shlProvider.SaveBuildingPart(newBuildingPart, parentBuildingPart, _projectId);
            }

            parentBuildingPart.SubBuildingParts.Add(newBuildingPart);

            //this message is received by the clients
            var buildingPartPayload = new BuildingPartPayload(newBuildingPart, parentBuildingPart.Id);
            _webSocketService.SendMessage("NEW_BUILDIG_PART", new WebSocketModel(WebSocketEvents.Add, newBuildingPart.Id, buildingPartPayload));
        }

        /// <summary>
        /// Updates the building part.
        /// </summary>
        /// <param name="buildingPart">The updated building part.</param>
        /// <param name="editByUser">Flag to indicate whether the new data is edited by the user.</param>
        public void UpdateBuildingPart(EpdBuildingPart buildingPart, bool editByUser = true)
        {
            // System-driven updates, such as the index shift from CreateBuildingPart, pass false
            // and keep the index as given.
            if (editByUser) // Building part is updated by user
            {
                var parentBuildingPart = GetParentBuildingPart(buildingPart);
                // Index 0 is treated as unplaced, so the part is moved to the end of its parent's
                // children. That parent's list may include the part itself, so the result is one
                // past the current maximum.
                if (buildingPart.Index == 0)
                {
                    buildingPart.Index = parentBuildingPart.SubBuildingParts.Count <= 0 ? 0 : parentBuildingPart.SubBuildingParts.Max(p => p.Index) + 1; //Building part increased by 1 and is now placed on the bottom of the structure
                }
            }
            _shlProvider.UpdateSmartHomeBuildingPart(_projectsService.Current.Id, buildingPart);

            var message = new WebSocketModel(WebSocketEvents.Update, buildingPart.Id, buildingPart);
            _webSocketService.SendMessage("BUILDIG_PART_UPDATED", message);

            // This runs after the client notification, so a renamed part is already broadcast
            // before the group function names built from it are refreshed.
            UpdateGroupFunctionNames(buildingPart);
        }

        /// <summary>
        /// Deletes the building part.
        /// </summary>
        /// <param name="buildingPart">The building part to delete.</param>
        public void DeleteBuildingPart(EpdBuildingPart buildingPart)
        {
            // The parent is resolved before the part is detached, while it can still be found in
            // the tree.
            var parentBuildingPart = GetParentBuildingPart(buildingPart);

            _shlProvider.RemoveBuildingPart(buildingPart.Id);

            var buildingPartList = _projectsService.Current.BuildingWithSmartHomeDevices.GetSubBuildingPartsIncludingThis();

            // This must come before FindAllDevicesInBuildingPart and the union into "W1". It
            // throws if no part lists this one as a child, so deleting the root or an already
            // detached part fails here, after the database removal has run.
            buildingPartList.First(bp => bp.SubBuildingParts.Contains(buildingPart)).SubBuildingParts.Remove(buildingPart); //Remove BuildingPart from list

            // Siblings that sat behind the deleted part close the gap, starting from the index
            // right after it.
            DecreaseIndicesBehindDeletedPart(buildingPart.Index + 1, parentBuildingPart);

            // Group functions are excluded because UpdateGroupFunctions regenerates them. Only
            // plain devices are moved to the root, and the union ignores ids that are already
            // there.
            var devicesFromChildrenBuildingParts = FindAllDevicesInBuildingPart(buildingPart).GetNonGroupFunctions().ToList(); //Get all devices that only exist in the Building Parts that going to be deleted -> Merge them in root Building Part.

            FindRoom(_projectsService.Current.BuildingWithSmartHomeDevices, "W1").SmartHomeDeviceIds.UnionWith(devicesFromChildrenBuildingParts.Select(x => x.Id));
            UpdateGroupFunctions();

            foreach (var device in devicesFromChildrenBuildingParts)
            {
                _webSocketService.SendMessage("DEVICE_MOVED", new WebSocketMoveDeviceModel(WebSocketEvents.Update, WebSocketDeviceAction.ToRoomWithId, device.Id, buildingPart.Id, "W1"));
            }

            _webSocketService.SendMessage("BUILDIG_PART_REMOVED", new WebSocketModel(WebSocketEvents.Remove, buildingPart.Id, buildingPart));
        }
    }
}
