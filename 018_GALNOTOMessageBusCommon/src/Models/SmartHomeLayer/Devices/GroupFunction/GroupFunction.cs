using System;
using System.Collections.Generic;
using System.Linq;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;
using TaldaLor.Common.Utils.CommonLogging;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.GroupFunction
{
    public abstract class GroupFunction : SmartHomeDevice
    {
        /// <summary>
        /// The group keeps the passed list itself, not a copy, and subscribes to every member so
        /// their value changes reach OnSubDeviceValueChanged.
        /// </summary>
        protected GroupFunction(string name, EDeviceType type, List<SmartHomeDevice> devices, string buildingPartId)
        {
            Id = Guid.NewGuid();
            BuildingPartId = buildingPartId;
            DeviceType = type;
            SmartHomeDevices = devices;
            Name = name;

            foreach (var device in devices)
            {
                device.ValueChanged += OnSubDeviceValueChanged;
            }
        }

        /// <summary>
        /// Rebuilds a group from its DTO; the Id comes from the base constructor rather than a
        /// fresh Guid.
        /// </summary>
        protected GroupFunction(GroupFunctionDTO group, List<SmartHomeDevice> subDevices) : base(group)
        {
            IsAutomaticGenerated = group.IsAutomaticGenerated;
            BuildingPartId = group.BuildingPartId;

            SmartHomeDevices = subDevices;

            foreach (var device in subDevices)
            {
                device.ValueChanged += OnSubDeviceValueChanged;
            }
        }

        protected abstract void OnSubDeviceValueChanged(object sender, string propertyName);

        public void AddSubDevice(SmartHomeDevice device)
        {
            SmartHomeDevices.Add(device);
            device.ValueChanged += OnSubDeviceValueChanged;
        }

        /// <summary>
        /// Unsubscribes before clearing so removed members no longer raise changes on this group.
        /// </summary>
        public void RemoveAllDevices()
        {
            foreach (var device in SmartHomeDevices)
            {
                device.ValueChanged -= OnSubDeviceValueChanged;
            }
            SmartHomeDevices.Clear();
        }

        /// <summary>
        /// Send values or Command to all sub devices
        /// </summary>
        public override bool Execute(SmartHomeCommandModel command)
        {
            // Starts true, so a group with no members or only PIN-protected ones reports success.
            var result = true;

            foreach (var device in SmartHomeDevices)
            {
                // Members with a PIN are skipped and logged, never sent the command.
                if (!string.IsNullOrEmpty(device.SecurePIN))
                {
                    LogManager.GetLogger<GroupFunction>().Info(string.Format("sub device: {0}, {1}", device.Name, device.Id) + string.Format("Group: {0}, {1}", Name, Id));
                    continue;
                }

                // The same command object is reused, so its DeviceId ends up as the last executed
                // member's Id.
                command.DeviceId = device.Id;
                // Non-short-circuiting: every member is still executed after one fails.
                result &= device.Execute(command);
            }

            return result;
        }

        public string BuildingPartId { get; set; }
        public bool IsAutomaticGenerated { get; set; } = true;
        public List<SmartHomeDevice> SmartHomeDevices { get; protected set; }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (this == obj)
            {
                return true;
            }

            if (!(obj is GroupFunction groupFunction))
            {
                return false;
            }

            // Member comparison is by Id and order-sensitive; name and Id of the group are
            // ignored.
            return IsAutomaticGenerated == groupFunction.IsAutomaticGenerated
                && DeviceType == groupFunction.DeviceType
                && BuildingPartId == groupFunction.BuildingPartId
                && SmartHomeDevices.Select(d => d.Id).SequenceEqual(groupFunction.SmartHomeDevices.Select(d => d.Id));
        }

        public override int GetHashCode()
        {
            // Member hashes are averaged and truncated to int; DefaultIfEmpty gives 0 for an empty
            // group.
            return IsAutomaticGenerated.GetHashCode()
                + 17 * DeviceType.GetHashCode()
                + 50 * BuildingPartId.GetHashCode()
                + (int)SmartHomeDevices.Select(d => d.Id.GetHashCode()).DefaultIfEmpty().Average();
        }
    }
}
