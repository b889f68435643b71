/*
 * Describes one command for a smart home device: the target device id, the action and an optional
 * text parameter. Equality compares all three values.
 */
using System;

namespace GALNOTO.PanelService.Models.SmartHome;

public class SmartHomeCommand
{
    public Guid DeviceId { get; set; }
    public ESmartHomeDeviceAction Action { get; set; }
    public string? Parameter { get; set; }
    public SmartHomeCommand() { }
    /// <summary>
    /// The parameter defaults to an empty string, and Equals treats that as different from a null
    /// Parameter.
    /// </summary>
    public SmartHomeCommand(Guid deviceId, ESmartHomeDeviceAction action, string? parameter = "")
    {
        this.DeviceId = deviceId;
        this.Action = action;
        this.Parameter = parameter;
    }

    public override string ToString() => $"Id: {DeviceId}\n" +
            $"Action: {Action}\n" +
            $"Parameter: {Parameter}";

    public override bool Equals(object? obj)
    {
        if (obj == null  && this == null)
        {
            return false;
        }
        if (ReferenceEquals(this, obj))
        {
            return true;
        }
            
        if(obj is SmartHomeCommand other)
            return this.DeviceId.Equals(other.DeviceId) && this.Action.Equals(other.Action) && this.Parameter == other.Parameter;
        return  false;
    }

    public override int GetHashCode()
    {
        // Summing the three hashes gives equal commands equal hash codes, and a null Parameter
        // adds zero.
        return DeviceId.GetHashCode() + Action.GetHashCode() + (Parameter?.GetHashCode() ?? 0);
    }
}
