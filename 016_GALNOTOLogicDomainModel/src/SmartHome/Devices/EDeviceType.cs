/*
 * Lists every supported smart home device kind, grouped by comment into lighting, blinds, climate,
 * media, groups and others. Each member has an explicit number, so source order does not set
 * values. The 44 members use each value from 0 to 43 once, so a new member would take 44.
 */
namespace GALNOTO.Logic.Domain.Model.SmartHome.Devices;

/// <summary>
/// supported types of smart home devices
/// </summary>
public enum EDeviceType
{
    //lighting
    Switch = 0,
    LightSwitch = 1,
    LightDimming = 2,
    //blinds
    Blind = 3,
    SlateBlind = 4,
    UpDownBlind = 5,
    /// <summary>
    /// These values sit in their category rather than in numeric order.
    /// </summary>
    GroupShades = 23,
    WindowSensor = 42,
    GroupWindowSensors = 43,
    //climate control
    TemperatureControl = 6,
    TemperatureSensor = 7,
    WindSensor = 8,
    WindDirectionSensor = 24,
    HumiditySensor = 25,
    BrightnessSensor = 9,
    BinarySensor = 10,
    PercentageSensor = 11,
    NumericSensor = 41,
    NoiseSensor = 27,
    PressureSensor = 28,
    CO2Sensor = 29,
    RainSensor = 30,
    TimeSensor = 26,
    WeatherStation = 12,
    //media
    RGBLight = 13,
    RGBWLight = 14,
    RGBMultiChannelLight = 15,
    RGBWMultiChannelLight = 16,
    //groups
    GroupBlinds = 17,
    GroupLights = 18,
    GroupSlateBlinds = 19,
    GroupTemperature = 20,
    GroupSwitch = 21,
    GroupAirCondition = 39,
    
    VisuDevice = 22,
    Ventilation = 31,
    SoundZone = 32,
                
    CustomButton = 33,
    EnergySensor = 34,
    EnergyMonitoring = 35,
    DoorIntercomDevice = 36,
    
    ISEDevice = 37,

    AirCondition = 38,
    /// <summary>
    /// Text is 40, not the highest value; WindowSensor's group reaches 43.
    /// </summary>
    Text = 40
}
