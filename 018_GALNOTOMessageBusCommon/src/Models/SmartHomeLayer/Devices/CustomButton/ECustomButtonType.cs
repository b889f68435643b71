/*
 * When a custom button acts: on press, on release, on both, as a toggle, or with a dynamic value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.CustomButton
{
    public enum ECustomButtonType
    {
        ActionOnPress,
        ActionOnRelease,
        ActionOnPressAndRelease,
        Toggle,
        DynamicValue
    }
}
