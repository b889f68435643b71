namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices.CustomButton;

/// <summary>
/// custom button types are used to specify on UI what can be executed on a custom button
/// </summary>
public enum ECustomButtonType
{
    /// <summary>
    /// DynamicValue is 4 here but 3 in EActionButtonType, so never convert by number between them.
    /// </summary>
    ActionOnPress = 0,
    ActionOnRelease = 1,
    ActionOnPressAndRelease = 2,
    Toggle = 3,
    DynamicValue = 4
}
