/*
 * Defines three enums for smart home devices: the group a device belongs to, its type and the
 * actions it can take. EDeviceGroupType and ESmartHomeDeviceAction have no explicit values, so
 * each member's number is its position counted from zero, and inserting a member in the middle
 * shifts every later number wherever those numbers are stored or sent. EDeviceType pins every
 * value explicitly instead.
 */
namespace GALNOTO.PanelService.Models.SmartHome
{
    public enum EDeviceGroupType
    {
        Lights,
        Sensors,
        HVAC,
        Shades,
        Switches,
        SoundZones,
        Cameras,
        DoorIntercoms,
        Gateways,
        Scenes,
        /// <summary>
        /// Others is the only group member marked with EnumDefaultValue, the same attribute that
        /// EDeviceType puts on Unknown.
        /// </summary>
        [GALNOTO.PanelService.Converters.EnumDefaultValue]
        Others,
    }

    /// <summary>
    /// Values are explicit and not contiguous: 7–10, 13–15, 24 and 31 are skipped, so numbers must
    /// not be treated as a dense range or used as array indices.
    /// </summary>
    public enum EDeviceType
    {
        /// <summary>
        /// Unknown is -1, below the non-negative range of every other member, and is the member
        /// marked with EnumDefaultValue.
        /// </summary>
        [GALNOTO.PanelService.Converters.EnumDefaultValue]
        Unknown = -1,

        Switch = 0,

        LightSwitch = 1,

        LightDimming = 2,

        Blind = 3,

        SlateBlind = 4,

        UpDownBlind = 5,

        TemperatureControl = 6,

        WeatherStation = 11,

        RGBLight = 12,

        TemperatureSensor = 16,

        WindSensor = 17,

        BrightnessSensor = 18,

        BinarySensor = 19,

        HumiditySensor = 20,

        PercentageSensor = 21,

        TimeSensor = 22,

        GroupLights = 23,

        GroupShades = 25,

        GroupTemperature = 26,

        GroupSwitch = 27,

        CameraDevice = 28,

        TriggerButtonDevice = 29,

        DoorIntercomDevice = 30,

        NoiseSensor = 32,

        WindDirectionSensor = 33,

        PressureSensor = 34,

        CO2Sensor = 35,

        PushButton = 36,

        LogicStateButton = 37,

        NumericSensor = 38,

        EnergySensor = 39,

        SoundZone = 40,

        RainSensor = 41,

        EnergyMonitoring = 42,

        Ventilation = 43,

        CustomButton = 44,

        ISEDevice = 45,

        AirCondition = 46,

        GroupAirCondition = 47,

        Text = 48,

        WindowSensor = 49,

        GroupWindowSensors = 50,
    }

    /// <summary>
    /// Members run from On = 0 to WindowLockingOff = 40 by position alone, so reordering changes
    /// their numeric values.
    /// </summary>
    public enum ESmartHomeDeviceAction
    {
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

        LightTheme,

        DarkTheme,

        SendNotification,

        SetVolume,

        ColourTemperature,

        Play,

        Stop,

        ChangeZoneSource,

        VentilationPreset,

        AutoMode,

        Boost,

        MuteOn,

        MuteOff,

        Minimize,

        Maximize,

        HvacContrMode,

        FanSpeed,

        WindowLockingOn,

        WindowLockingOff,
    }
}
