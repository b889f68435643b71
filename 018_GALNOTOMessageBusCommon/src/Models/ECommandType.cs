/*
 * Command kinds. SmartHomeLayer and DateTimeIntervalLayer share values with SmartHomeCommand and
 * DateTimeIntervalCommand, so each pair is interchangeable.
 */
namespace GALNOTO.MessageBus.Common.Models
{
    public enum ECommandType
    {
        SmartHomeCommand,
        DateTimeIntervalCommand,
        Action,
        ButtonPressed,
        Device,
        Execute,
        KNX_AUTHORIZED_DEVICE,
        PluginDevice,
        SetSwitchValue,
        VALUE,
        ValueChanged,
        SmartHomeLayer = SmartHomeCommand,
        DateTimeIntervalLayer = DateTimeIntervalCommand
    }
}
