namespace GALNOTO.Logic.Domain.Model.SmartHome;

/// <summary>
/// device action types are used to specify on UI which action can be executed on a device if configured
/// </summary>
public enum ESmartHomeDeviceAction
{
    /// <summary>
    /// Numbers are explicit and contiguous from 0 to 40; a new action should take the next free
    /// number, never reuse one.
    /// </summary>
    On = 0,
    Off = 1,
    Dimming = 2,
    Brightness =3,
    Up = 4,
    Down = 5,
    StepUp = 6,
    StepDown = 7,
    Position = 8,
    HvacMode = 9,
    Temperature = 10,
    Color = 11,
    Angle = 12,
    WhiteOn = 13,
    WhiteOff = 14,
    WhiteBrightness = 15,
    WhiteDimming = 16,
    /// <summary>
    /// Trigger_0 and Trigger_1 are two separate actions numbered 17 and 18, not a range.
    /// </summary>
    Trigger_0 = 17,
    Trigger_1 = 18,
    DoorWindow_Open = 19,
    DoorWindow_Close = 20,
    Scene = 21,
    LightTheme = 22,
    DarkTheme = 23,
    SendNotification = 24,
    SetVolume = 25,
    ColourTemperature = 26,
    Play = 27,
    Stop = 28,
    ChangeZoneSource = 29,
    VentilationPreset = 30,
    AutoMode = 31,
    Boost = 32,
    MuteOn = 33,
    MuteOff = 34,
    Minimize = 35,
    Maximize = 36,
    HvacContrMode = 37,
    FanSpeed = 38,
    WindowLockingOn = 39,
    WindowLockingOff = 40
}
