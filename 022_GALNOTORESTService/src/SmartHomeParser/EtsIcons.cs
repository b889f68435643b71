namespace GALNOTO.REST.Service.SmartHomeParser
{
    /// <summary>
    /// Icon ids an ETS building part may carry. The ETS project file as the TaldaLor.ETS stand-in reads it gives no
    /// icon ids, and their texts are not known here: each value is its name.
    /// </summary>
    public static class EtsIcons
    {
        public const string IconLight = nameof(IconLight);
        public const string IconActors = nameof(IconActors);
        public const string IconTemperatureSensor = nameof(IconTemperatureSensor);
        public const string IconSensoren = nameof(IconSensoren);
        public const string IconFloorHeating = nameof(IconFloorHeating);
        public const string IconSensorHeating = nameof(IconSensorHeating);
        public const string IconThermostate = nameof(IconThermostate);
        public const string IconAlarm = nameof(IconAlarm);
        public const string IconBlinds = nameof(IconBlinds);
        public const string IconClima = nameof(IconClima);
        public const string IconSecurity = nameof(IconSecurity);
        public const string IconFloor = nameof(IconFloor);
        public const string IconDoor = nameof(IconDoor);
        public const string IconTime = nameof(IconTime);
        public const string IconBattery = nameof(IconBattery);
        public const string IconWindow = nameof(IconWindow);
        public const string IconSmartDevice = nameof(IconSmartDevice);
        public const string IconInformation = nameof(IconInformation);
    }

    /// <summary>Icons a parsed building part gets (its IconId).</summary>
    public enum EEpdIcon
    {
        Unknown,
        Lightbulb,
        Fan,
        Temperature,
        Floor_heating,
        Radiator,
        Alarm,
        Shutter,
        Airconditioning,
        Video_surveillance,
        Darkness,
        Door,
        Clock,
        Socket,
        Window,
        Relais_pilot_cord
    }
}
