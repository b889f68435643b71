namespace GALNOTO.SDK.DevicePlugins.Devices;

/// <summary>
/// Enum to define the different actions that can be sent to a device.
/// </summary>
public enum EAction
{
    /// <summary>
    /// Members before HeatingCooling take implicit values from 0; keep their order, since inserting
    /// one shifts every later value.
    /// </summary>
    On,
    Off,
    Dimming,
    Brightness,
    Up,
    Down,
    StepUp,
    StepDown,
    Position,
    HvacMode,
    Temperature,
    Color,
    Angle,
    WhiteOn,
    WhiteOff,
    WhiteBrightness,
    WhiteDimming,
    Trigger_0,
    Trigger_1,
    DoorWindow_Open,
    DoorWindow_Close,
    Scene,
    SendNotification,
    ColourTemperature,
    SetVolume,
    Play,
    Stop,
    NextSong,
    PreviousSong,
    MuteOn,
    MuteOff,
    ChangeZoneSource,
    Repeat,
    Shuffle,
    /// <summary>
    /// Values jump to 38, leaving 34 to 37 unused; the last two members follow as 41 and 42.
    /// </summary>
    HeatingCooling = 38,
    FanSpeed = 39,
    HvacContrMode = 40,
    WindowLockingOn,
    WindowLockingOff
}
