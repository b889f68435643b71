/*
 * Abstract base for smart home devices: it holds identity, display and grouping settings, and
 * leaves command execution and group type to subclasses. Every constructor assigns a fresh Guid
 * and enables the device. Subclasses raise ValueChanged through OnValueChanged when a property
 * updates.
 */
using System;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices
{
    /// <summary>
    /// Basisklasse für alle Smart Home Geräte
    /// </summary>
    public abstract class SmartHomeDevice
    {
        /// <summary>
        /// Used by subclasses that fill properties afterwards; DeviceType and Name keep their
        /// defaults here.
        /// </summary>
        protected SmartHomeDevice()
        {
            Id = Guid.NewGuid();
            IconId = null;
            Enabled = true;
        }

        /// <summary>
        /// Erstellen Sie ein Smart Home Device. The Constructor set's a new ({@link System.Guid genreated}) id.
        /// </summary>
        /// <param name="deviceType">DeviceType</param>
        /// <param name="name">name</param>
        protected SmartHomeDevice(EDeviceType deviceType, string name)
        {
            Id = Guid.NewGuid();
            this.DeviceType = deviceType;
            this.Name = name;
            this.Enabled = true;
        }

        /// <summary>
        /// Copies the shared DTO fields, but Id is always a new Guid rather than read from the DTO,
        /// so rebuilding from the same DTO yields a different identity.
        /// </summary>
        protected SmartHomeDevice(SmartHomeDeviceDTO deviceDTO)
        {
            Id = Guid.NewGuid();
            DeviceType = deviceDTO.DeviceType;
            SecurePIN = deviceDTO.SecurePIN;
            IconId = deviceDTO.IconId;
            Name = deviceDTO.Name;
            Enabled = true;
            ImageId = deviceDTO.ImageId;
            ExcludeFromAutoGroup = deviceDTO.ExcludeFromAutoGroup;
        }

        public Guid Id { get; set; }

        public int? IconId { get; set; }

        public int? ImageId { get; set; }

        public string SecurePIN { get; set; }

        public bool ExcludeFromAutoGroup { get; set; }

        public EDeviceType DeviceType { get; set; }

        public string Name { get; set; }

        public bool Enabled { get; set; }

        /// <summary>
        /// Returns whether the device handled the command.
        /// </summary>
        public abstract bool Execute(SmartHomeCommandModel command);

        /// <summary>Settings every device parsed from a project starts with: enabled and in the automatic groups.</summary>
        public virtual void SetCommonParameters()
        {
            Enabled = true;
            ExcludeFromAutoGroup = false;
        }

        public abstract EDeviceGroupType DeviceGroupType { get; }

        /// <summary>
        /// Default is an already completed task, so callers can await it on devices with nothing to
        /// read.
        /// </summary>
        public virtual Task ReadDeviceParameters()
        {
            return Task.FromResult(0);
        }

        public virtual Task ReadDeviceValue() {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Copying the delegate to a local before the null check keeps a concurrent unsubscribe
        /// from nulling it between the check and the call.
        /// </summary>
        protected void OnValueChanged(string updatedProperty)
		{
			var eventHandler = ValueChanged;
			if (eventHandler is null) return;
			eventHandler(this, updatedProperty);
		}

        public override String ToString()
        {
            // IconId prints as empty when it is null.
            return string.Format("Id: {0}, IconId: {1}, DeviceTyp: {2}, Name: {3}", Id, IconId, DeviceType, Name);
        }

        public event EventHandler<string> ValueChanged;
    }
}
