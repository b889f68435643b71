namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.CustomButton;

/// <summary>
/// action button types are used to specify on UI what can be executed on a custom button
/// </summary>
public enum EActionButtonType
{
    /// <summary>
    /// Action types are numbered 0 to 3; DynamicValue here is 3, not 4 as in ECustomButtonType.
    /// </summary>
    GroupAddress = 0,
    LogicAction = 1,
    LogicState = 2,
    DynamicValue = 3
}
