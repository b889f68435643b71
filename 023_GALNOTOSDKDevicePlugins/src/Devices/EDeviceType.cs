using GALNOTO.SDK.DevicePlugins.Attributes;

namespace GALNOTO.SDK.DevicePlugins.Devices;

/// <summary>
/// Enum to define the device types used in GALNOTO.
/// </summary>
public enum EDeviceType
{
    /// <summary>
    /// Simple switch, either on or off.
    /// </summary>
    [Translation("en", "Switch")]
    [Translation("de", "Schalter")]
    [Translation("fr", "Commutateur")]
    Switch = 0,
    /// <summary>
    /// Light on, simple switch.
    /// </summary>
    [Translation("en", "Light")]
    [Translation("de", "Licht")]
    [Translation("fr", "Lumière")]
    LightSwitch = 1,
    /// <summary>
    /// Light with poss. to dim on or off.
    /// </summary>
    [Translation("en", "Dimming")]
    [Translation("de", "Dimmen")]
    [Translation("fr", "Atténuation")]
    LightDimming = 2,
    /// <summary>
    /// Windows blinds which know up and down only.
    /// </summary>
    [Translation("en", "Shutter")]
    [Translation("de", "Rollladen")]
    [Translation("fr", "Volet")]
    Blind = 3,
    /// <summary>
    /// Windows blinds which allows to adjust the blinds position and angle.
    /// </summary>
    [Translation("en", "Blind")]
    [Translation("de", "Jalousie")]
    [Translation("fr", "Stores")]
    SlateBlind = 4,
    /// <summary>
    /// Generig temperature controller, thermostats which can either work within cooling or heating mode.
    /// </summary>
    [Translation("en", "Heating")]
    [Translation("de", "Heizung")]
    [Translation("fr", "Chauffage")]
    TemperatureControl = 6,
    /// <summary>
    /// Provides some sensor data, i.e., outside temperature, wind direction, wind speed, windchill, rain, dew point, barametric pressure, etc.
    /// This is used for the weather condition app.
    /// </summary>
    [Translation("en", "Weather station")]
    [Translation("de", "Wetterstation")]
    [Translation("fr", "Station météo")]
    WeatherStation = 11,
    /// <summary>
    /// RGB color light, which has buillt-in RGB capabilities.
    /// </summary>
    [Translation("en", "RGB Light")]
    [Translation("de", "RGB-Licht")]
    [Translation("fr", "Lumière RGB")]
    RGBLight = 12,
    /// <summary>
    /// Temperature sensor, can only send temperature data to GALNOTO.
    /// </summary>
    [Translation("en", "Temperature sensor")]
    [Translation("de", "Temperaturfühler")]
    [Translation("fr", "Détecteur de température")]
    TemperatureSensor = 16,
    /// <summary>
    /// Wind speed sensor, can only send wind speed data to GALNOTO.
    /// </summary>
    [Translation("en", "Wind speed sensor")]
    [Translation("de", "Windgeschwindigkeitssensor")]
    [Translation("fr", "Détecteur de vitesse du vent")]
    WindSensor = 17,
    /// <summary>
    /// Brightness sensor, can only send brightness data to GALNOTO.
    /// </summary>
    [Translation("en", "Brightness sensor")]
    [Translation("de", "Helligkeitssensor")]
    [Translation("fr", "Détecteur de luminosité")]
    BrightnessSensor = 18,
    /// <summary>
    /// Binary sensor, can only send binary data to GALNOTO.
    /// </summary>
    [Translation("en", "Binary sensor")]
    [Translation("de", "Binärer Sensor")]
    [Translation("fr", "Détecteur binaire")]
    BinarySensor = 19,
    /// <summary>
    /// Humidity sensor, can only send humidity data to GALNOTO.
    /// </summary>
    [Translation("en", "Humidity sensor")]
    [Translation("de", "Feuchtigkeitssensor")]
    [Translation("fr", "Détecteur d’humidité")]
    HumiditySensor = 20,
    /// <summary>
    /// Percentage sensor, can only send percentage data to GALNOTO.
    /// </summary>
    [Translation("en", "Percent sensor")]
    [Translation("de", "Prozentsensor")]
    [Translation("fr", "Détecteur de pourcentage")]
    PercentageSensor = 21,
    /// <summary>
    /// The Noise sensor, can only send noise data to GALNOTO.
    /// </summary>
    [Translation("en", "Noise sensor")]
    [Translation("de", "Lärmsensor")]
    [Translation("fr", "Détecteur de bruit")]
    NoiseSensor = 32,
    /// <summary>
    /// Wind direction sensor, can only send wind direction data to GALNOTO.
    /// </summary>
    [Translation("en", "Wind direction sensor")]
    [Translation("de", "Windrichtungssensor")]
    [Translation("fr", "Détecteur de direction du vent")]
    WindDirectionSensor = 33,
    /// <summary>
    /// Pressure sensor, can only send pressure data to GALNOTO.
    /// </summary>
    [Translation("en", "Pressure sensor")]
    [Translation("de", "Drucksensor")]
    [Translation("fr", "Détecteur de pression")]
    PressureSensor = 34,
    /// <summary>
    /// CO2 sensor, can only send CO2-Value data to GALNOTO.
    /// </summary>
    [Translation("en", "CO2 sensor")]
    [Translation("de", "Co2-Sensor")]
    [Translation("fr", "Détecteur de CO2")]
    CO2Sensor = 35,
    /// <summary>
    /// Numeric sensor, can only send numeric data to GALNOTO.
    /// </summary>
    [Translation("en", "Numerischer sensor")]
    [Translation("de", "Numeric sensor")]
    [Translation("fr", "Capteur numérique")]
    NumericSensor = 38,
    /// <summary>
    /// Energy/power sensor, can only send energy/power data to GALNOTO.
    /// </summary>
    [Translation("en", "Energy sensor")]
    [Translation("de", "Energie sensor")]
    [Translation("fr", "Détecteur de énergie")]
    EnergySensor = 39,
    /// <summary>
    /// A sound zone device type, which has virtual volume control and plays music.
    /// </summary>
    [Translation("en", "Sound zone")]
    [Translation("de", "Sound-Zone")]
    [Translation("fr", "Zone sonore")]
    SoundZone = 40,
    /// <summary>
    /// Rain sensor, can only send rain data to GALNOTO.
    /// </summary>
    [Translation("en", "Rain sensor")]
    [Translation("de", "Regensensor")]
    [Translation("fr", "Détecteur de Pluie")]
    RainSensor = 41,
    /// <summary>
    /// Smart plug which can update its power usage into GALNOTO as well as controlling a consumer.
    /// </summary>
    [Translation("en", "Energy Monitoring")]
    [Translation("de", "Energie-Monitoring")]
    [Translation("fr", "Surveillance de l'énergie")]
    EnergyMonitoring = 42,
    /// <summary>
    /// Air-Conditioning, can control on, off, and dimming.
    /// </summary>
    [Translation("en", "Air condition")]
    [Translation("de", "Klimaanlage")]
    [Translation("fr", "Climatisation")]
    AirCondition = 46,
    /// <summary>
    /// Window Sensor.
    /// </summary>
    [Translation("en", "Window sensor")]
    [Translation("de", "Fenster Sensor")]
    [Translation("fr", "Détecteur de fenêtre")]
    WindowSensor = 49,
    /// <summary>
    /// Air quality (CO2) sensor of a wall panel.
    /// </summary>
    [Translation("en", "Air quality sensor")]
    [Translation("de", "Luftqualitätssensor")]
    [Translation("fr", "Détecteur de qualité de l'air")]
    AirQualitySensor = 60,
    /// <summary>
    /// Presence sensor of a wall panel.
    /// </summary>
    [Translation("en", "Presence sensor")]
    [Translation("de", "Präsenzmelder")]
    [Translation("fr", "Détecteur de présence")]
    WallMountedPresenceSensor = 61,
}
