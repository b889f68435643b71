/*
 * Abstract base for action buttons. It holds the button type plus up to two state descriptors and
 * icon ids, and leaves the action itself to subclasses through Execute.
 */
using System;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.ActionButton;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.CustomButton.ActionButton
{
    public abstract class ActionButtonDevice
    {        
        protected ActionButtonDevice() { }
        /// <summary>
        /// Copies the five display fields from the DTO; every other member is left for the subclass
        /// to set.
        /// </summary>
        protected ActionButtonDevice(ActionButtonDTO device)
        {
            Type = device.Type;
            StateDescriptor = device.StateDescriptor;
            StateIconId = device.StateIconId;
            State2Descriptor = device.State2Descriptor;
            State2IconId = device.State2IconId;
        }

        public abstract bool Execute();

        public EActionButtonType Type { get; set; }
        public string StateDescriptor { get; set; }
        public int StateIconId { get; set; }
        public string State2Descriptor { get; set; }
        public int? State2IconId { get; set; }
    }
}
