namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.CustomButton.ActionButton
{
    public enum EActionButtonType
    {
        GroupAddress = 0,
        LogicAction = 1,
        LogicState = 2,
        DynamicValue = 3
    }
}
