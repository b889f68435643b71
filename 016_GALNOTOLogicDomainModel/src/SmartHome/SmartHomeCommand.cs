/*
 * Represents one instruction for a device: the target device id, the action and an optional text
 * parameter. Equality and hashing use all three fields, so equal commands match in sets or as
 * dictionary keys.
 */
using System;
using GALNOTO.Logic.Domain.Model.SmartHome.Devices.Values;

namespace GALNOTO.Logic.Domain.Model.SmartHome
{
    public class SmartHomeCommand
    {
        private Guid deviceId;
        private ESmartHomeDeviceAction action;
        private string parameter;

        public SmartHomeCommand() { }
        /// <summary>
        /// The parameter defaults to an empty string, so a command built here has a non-null
        /// Parameter unless null is passed explicitly.
        /// </summary>
        public SmartHomeCommand(Guid deviceId, ESmartHomeDeviceAction action, string parameter="") 
        { 
            DeviceId = deviceId;
            Action = action;
            Parameter = parameter;
        }

        public Guid DeviceId { get => deviceId; set => deviceId = value; }
        public ESmartHomeDeviceAction Action { get => action; set => action = value; }
        public string Parameter { get => parameter; set => parameter = value; }

        public override string ToString()
        {
            return $"DeviceId: {DeviceId} - Action: {Action} - Parameter: {Parameter}";
        }
        public override bool Equals(object? obj)
        {
            if(obj is null)
                return false;
            if(ReferenceEquals(this,obj))
                return true;
            if (obj is not SmartHomeCommand command)
                return false;
            // Two null parameters count as equal, but a null parameter and an empty string do not,
            // whichever side holds the null.
            return this.DeviceId.Equals(command.DeviceId) && this.Action.Equals(command.Action) && (this.Parameter == null ? command.Parameter == null : this.Parameter.Equals(command.Parameter));
        }
        public override int GetHashCode()
        {
            // Equal commands produce equal sums; a null parameter adds zero.
            return this.DeviceId.GetHashCode()+Action.GetHashCode()+(Parameter==null?0: Parameter.GetHashCode());
        }
    }
}
