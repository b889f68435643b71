/*
 * What an action button triggers, with explicit values 0 to 3. The Action...Button names and
 * DYNAMIC_VALUE are aliases; ActionLogicButton and ActionLogicActionButton both equal LogicAction.
 */
namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.CustomButton.ActionButton
{
    public enum EActionButtonType
    {
        GroupAddress = 0,
        LogicAction = 1,
        LogicState = 2,
        DynamicValue = 3,
        ActionDynamicValueButton = DynamicValue,
        ActionGroupAddressButton = GroupAddress,
        ActionLogicActionButton = LogicAction,
        ActionLogicButton = LogicAction,
        ActionLogicStateButton = LogicState,
        DYNAMIC_VALUE = DynamicValue
    }
}
