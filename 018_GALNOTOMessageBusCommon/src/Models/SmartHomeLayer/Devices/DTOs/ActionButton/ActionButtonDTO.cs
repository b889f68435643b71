/*
 * Flattens action button devices into transfer objects that hold plain strings, ids and flags
 * instead of device and datapoint objects. The protected base constructor copies the fields every
 * button kind shares, including Type, from the device. Each subclass constructor then copies only
 * the fields of its own kind. The parameterless subclass constructors, used when no device exists,
 * set Type to a fixed enum value themselves.
 */
using System;
using System.Xml.Serialization;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.CustomButton.ActionButton;
using GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.KnxDevices.ValueViewModels;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.DTOs.ActionButton
{
    public class ActionButtonDTO
    {
        protected ActionButtonDTO()
        {
        }


        /// <summary>
        /// Derived mapping constructors get Type only from this copy of device.Type and never set
        /// it themselves, unlike their parameterless counterparts.
        /// </summary>
        protected ActionButtonDTO(ActionButtonDevice device)
        {
            this.StateIconId = device.StateIconId;
            this.Type = device.Type;
            this.StateDescriptor = device.StateDescriptor;
            this.State2Descriptor = device.State2Descriptor;
            this.State2IconId = device.State2IconId;
        }

        public EActionButtonType Type { get; set; }

        /// <summary>Values of the "ActionType" property naming a button's kind in JSON.</summary>
        public const string GROUP_ADDRESS_TYPE = nameof(EActionButtonType.GroupAddress);
        public const string LOGIC_TYPE = nameof(EActionButtonType.LogicAction);
        public const string LOGIC_STATE_TYPE = nameof(EActionButtonType.LogicState);
        public const string DYNAMIC_VALUE_TYPE = nameof(EActionButtonType.DynamicValue);

        public string StateDescriptor { get; set; }

        public int StateIconId { get; set; }

        public string State2Descriptor { get; set; }
        
        /// <summary>
        /// Nullable: a button without a second state icon keeps null here rather than 0.
        /// </summary>
        public int? State2IconId { get; set; }
    }

    public class ActionGroupAddressButtonDTO : ActionButtonDTO
    {
        /// <summary>
        /// Allocates Value so an object built without a device never has a null Value.
        /// </summary>
        public ActionGroupAddressButtonDTO()
        {
            this.Value = new ActionButtonValue();
            this.Type = EActionButtonType.ActionGroupAddressButton;
        }

        public ActionGroupAddressButtonDTO(ActionGroupAddressButton groupAddressActionButton) : base(groupAddressActionButton)
        {
            // WriteDatapoint is read without a null check, so the device must carry one. A missing
            // feedback datapoint just leaves FeedbackAddress null.
            WriteAddress = groupAddressActionButton.WriteDatapoint.GroupAddress;
            if (groupAddressActionButton.FeedbackDatapoint != null)
                FeedbackAddress = groupAddressActionButton.FeedbackDatapoint.GroupAddress;

            GroupAddressValue = groupAddressActionButton.GroupAddressValue;
            Value = groupAddressActionButton.Value;
        }

        public string WriteAddress { get; set; }
        public string FeedbackAddress { get; set; }
        public int GroupAddressValue { get; set; }
        public ActionButtonValue Value { get; set; }
    }

    public class ActionLogicActionButtonDTO : ActionButtonDTO
    {
        public ActionLogicActionButtonDTO()
        {
            this.Type = EActionButtonType.ActionLogicButton;
        }

        /// <summary>
        /// Copies only the logic action reference and flag; icons, descriptors and Type come from
        /// the base constructor.
        /// </summary>
        public ActionLogicActionButtonDTO(ActionLogicActionButton logicActionButton) : base(logicActionButton)
        {

            LogicActionId = logicActionButton.LogicActionId;
            IsVisuCreated = logicActionButton.IsVisuCreated;
        }

        public int LogicActionId { get; set; }
        /// <summary>
        /// Nullable, copied as is, so an unset device flag stays null rather than becoming false.
        /// </summary>
        public bool? IsVisuCreated { get; set; }
    }

    public class ActionLogicStateButtonDTO : ActionButtonDTO
    {
        public ActionLogicStateButtonDTO()
        {
            this.Type = EActionButtonType.ActionLogicStateButton;
        }

        /// <summary>
        /// Copies the referenced logic state id and the boolean state value the button targets.
        /// </summary>
        public ActionLogicStateButtonDTO(ActionLogicStateButton logicStateActionButton) : base(logicStateActionButton)
        {
            LogicStateId = logicStateActionButton.LogicStateId;
            LogicStateValue = logicStateActionButton.LogicStateValue;
        }

        public int LogicStateId { get; set; }
        public bool LogicStateValue { get; set; }
    }
}
