namespace GALNOTO.REST.Service.Models.ShlDefinitions
{
    /// <summary>
    /// Device type names of the SHL definitions the device parser looks for; each value is its name (as
    /// <see cref="DeviceTypeIdentifier"/>).
    /// </summary>
    internal static class DeviceType
    {
        public const string ISERCU02 = nameof(ISERCU02);
        public const string DemandControlledVentilation = nameof(DemandControlledVentilation);
    }

    /// <summary>Name parts of a dimmable light's datapoints.</summary>
    internal static class LightDimmingDatapoint
    {
        public const string RGB = "RGB";
    }

    /// <summary>
    /// The object function texts (ETS function text of a communication object, German and English, compared
    /// ignoring case) by which the device parser finds the datapoints of a device kind.
    /// </summary>
    internal static class ShlDefinition
    {
        internal sealed class DatapointTypes
        {
            public DatapointTypes(params string[] type) => Type = type;

            /// <summary>Texts, any of which the datapoint's object function (or name) contains.</summary>
            public string[] Type { get; }
        }

        internal sealed class LightDimming
        {
            public DatapointTypes Main { get; } = new("schalten", "switch");
            public DatapointTypes StatusSwitch { get; } = new("status schalten", "rückmeldung schalten", "switch status", "status switch");
            public DatapointTypes Step { get; } = new("dimmen relativ", "relatives dimmen", "relative dimming", "dimming");
            public DatapointTypes Value { get; } = new("helligkeitswert", "dimmwert", "dimmen absolut", "brightness value", "absolute dimming");
            public DatapointTypes StatusValue { get; } = new("status helligkeit", "rückmeldung helligkeit", "status dimmwert", "status brightness", "brightness status");
            public DatapointTypes SetKelvin { get; } = new("farbtemperatur", "colour temperature", "color temperature");
            public DatapointTypes StatusKelvin { get; } = new("status farbtemperatur", "status colour temperature", "status color temperature");
        }

        public static LightDimming LightDimmingShlDefinition { get; } = new();
    }
}

namespace GALNOTO.REST.Service.SmartHomeParser
{
    /// <summary>Names the SHL definitions give the datapoints of their devices.</summary>
    internal static class ShlDefinitions
    {
        /// <summary>Names of the datapoints of a light switch function; each value is its name.</summary>
        internal static class LightDimmingDatapoints
        {
            public const string LightSwitchDatapointName = "LightSwitch";
            public const string LightSwitchListDatapointName = "LightSwitchList";
            public const string LightSwitchType1DatapointName = "LightSwitchType1";
        }
    }
}
