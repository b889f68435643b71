/*
 * Turns message-bus project DTOs into database entities for KNX datapoints, datapoint types,
 * functions and smart-home devices. The datapoint and function mappers attach group addresses by
 * looking them up by address in the shared allGroupAddressEntities dictionary, so that dictionary
 * must be filled before they run. The device method fills allSmartHomeDeviceEntities and
 * shlDevicesHierarchy, so that each device id yields one entity and the group-function nesting
 * becomes parent–child rows.
 */
using TaldaLor.Common.Utils.CommonLogging;
using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Models.Project;

namespace GALNOTO.Database.DAL.Helpers;

internal partial class ProjectEntityDataHelper
{
    /// <summary>
    /// Copies the scalar fields, then adds one join row per group address; the first unknown
    /// address logs and throws, so no half-linked datapoint is returned.
    /// </summary>
    private KnxDatapoint MapDatapointToDatapointEntity(DatapointDTO datapointDTO)
    {
        KnxDatapoint knxDatapointEntity = new();

        knxDatapointEntity.CommunicationFlag = datapointDTO.CommunicationFlag;
        knxDatapointEntity.ReadOnInitFlag = datapointDTO.ReadOnInitFlag;
        knxDatapointEntity.AddressLength = datapointDTO.AddressLength;
        knxDatapointEntity.TransmitFlag = datapointDTO.TransmitFlag;
        knxDatapointEntity.WriteFlag = datapointDTO.WriteFlag;
        knxDatapointEntity.ReadFlag = datapointDTO.ReadFlag;
        knxDatapointEntity.UpdateFlag = datapointDTO.UpdateFlag;
        knxDatapointEntity.Description = datapointDTO.Description;
        // Each call creates a fresh KnxDatapointType, so two datapoints with the same type id get
        // separate objects, each holding only Id and Size.
        knxDatapointEntity.KnxDatapointType = MapDatapointTypeToDatapointTypeEntity(datapointDTO.DatapointType);
        knxDatapointEntity.Name = datapointDTO.Name;
        knxDatapointEntity.Function = datapointDTO.Function;

        // Duplicate addresses in the DTO list produce duplicate join rows, since nothing here
        // checks for them.
        foreach (GroupAddressDTO groupAddressDTO in datapointDTO.GroupAddresses)
        {
            KnxGroupAddress? knxGroupAddressEntity = null;
            // The address string must match the dictionary key exactly; a group address missing
            // from the import ends the whole mapping with an exception.
            if (allGroupAddressEntities.TryGetValue(groupAddressDTO.Address, out knxGroupAddressEntity))
            {
                knxDatapointEntity.KnxDatapointGroupAddresses.Add(new KnxDatapointGroupAddress()
                {
                    KnxGroupAddress = knxGroupAddressEntity!
                });
            }
            else
            {
                string message = $"Group Address '{groupAddressDTO.Address}' does not exist! Please check the Knx project import!";
                log.Error(message);
                throw new Exception(message);
            }
        }

        return knxDatapointEntity;
    }

    private KnxDatapointType MapDatapointTypeToDatapointTypeEntity(DatapointTypeDTO datapointTypeDTO)
    {
        return new KnxDatapointType()
        {
            KnxDataPointTypeId = datapointTypeDTO.Id,
            Size = datapointTypeDTO.Size
        };
    }

    /// <summary>
    /// Follows the datapoint mapper: copies the function's own fields, then links existing
    /// group-address entities and throws on the first missing one.
    /// </summary>
    private KnxFunction MapFunctionToFunctionEntity(FunctionDTO functionDTO)
    {
        KnxFunction knxFunctionEntity = new();

        knxFunctionEntity.Comment = functionDTO.Comment;
        knxFunctionEntity.Name = functionDTO.Name;
        knxFunctionEntity.DefaultGroupRange = functionDTO.DefaultGroupRange;
        knxFunctionEntity.Type = functionDTO.Type;
        knxFunctionEntity.Description = functionDTO.Description;

        foreach (GroupAddressDTO groupAddressDTO in functionDTO.GroupAddresses)
        {
            KnxGroupAddress? knxGroupAddressEntity = null;
            if (allGroupAddressEntities.TryGetValue(groupAddressDTO.Address, out knxGroupAddressEntity))
            {
                knxFunctionEntity.KnxFunctionGroupAddresses.Add(new KnxFunctionGroupAddress()
                {
                    KnxGroupAddress = knxGroupAddressEntity!
                });
            }
            else
            {
                string message = $"Group Address {groupAddressDTO.Address} does not exist! Please check the Knx project import!";
                log.Error(message);
                throw new Exception(message);
            }
        }

        return knxFunctionEntity;
    }

    /// <summary>
    /// Fills a device entity once per device id and, for group functions, recurses into the
    /// children, so a whole nested tree is registered from its root.
    /// </summary>
    public void FillSmartHomeDeviceAndChildEntities(
        MessageBus.Common.Models.SmartHomeLayer.Devices.SmartHomeDevice device,
        ShlDevice smartHomeDeviceEntity,
        int? projectId = default,
        Dictionary<string, YouviClientDevice> youviClientDevices = null)
    {
        // If the id is already registered, the passed entity is left untouched and the cached one
        // stays the registered entity.
        if (!allSmartHomeDeviceEntities.ContainsKey(device.Id.ToString()))
        {
            this.FillSmartHomeDeviceEntity(device, smartHomeDeviceEntity, projectId, youviClientDevices);
            allSmartHomeDeviceEntities.Add(device.Id.ToString(), smartHomeDeviceEntity);
        }

        if (device is MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction.GroupFunction groupFunction)
        {
            foreach (MessageBus.Common.Models.SmartHomeLayer.Devices.SmartHomeDevice child in groupFunction.SmartHomeDevices)
            {
                ShlDevice? childEntity;
                // Reusing a cached entity keeps one entity per child id, even when the child
                // appears under several group functions.
                if (!allSmartHomeDeviceEntities.TryGetValue(child.Id.ToString(), out childEntity))
                {
                    childEntity = new ShlDevice();
                }
                // Nested group functions recurse further, and each child is linked after its own
                // subtree is filled.
                this.FillSmartHomeDeviceAndChildEntities(child, childEntity, projectId);

                // A child keeps only its first recorded parent, e.g. if B sits under A and later
                // under C, only the A→B row exists.
                if (!shlDevicesHierarchy.Any(x => x.ChildDevice == childEntity))
                {
                    shlDevicesHierarchy.Add(new ShlDeviceParentChild
                    {
                        ChildDevice = childEntity,
                        ParentDevice = smartHomeDeviceEntity
                    });
                }
            }
        }
    }
}
