// Stand-in for the TaldaLor.API KNX SDK, which is not available: only the members this code calls.
namespace TaldaLor.API.Model.DatapointTypes
{
    /// <summary>DPT 9.001 temperature in °C.</summary>
    public class DPTValueTemp : DatapointType2ByteFloat
    {
        public const string IDENTIFIER = "9.001";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Value_Temp";
    }

    /// <summary>DPT 9.002 DPT_Value_Tempd.</summary>
    public class DPTValueTempd : DatapointType2ByteFloat
    {
        public const string IDENTIFIER = "9.002";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Value_Tempd";
    }

    /// <summary>DPT 9.004 DPT_Value_Lux.</summary>
    public class DPTValueLux : DatapointType2ByteFloat
    {
        public const string IDENTIFIER = "9.004";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Value_Lux";
    }

    /// <summary>DPT 9.005 DPT_Value_Wsp.</summary>
    public class DPTValueWsp : DatapointType2ByteFloat
    {
        public const string IDENTIFIER = "9.005";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Value_Wsp";
    }

    /// <summary>DPT 9.006 DPT_Value_Pres.</summary>
    public class DPTValuePres : DatapointType2ByteFloat
    {
        public const string IDENTIFIER = "9.006";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Value_Pres";
    }

    /// <summary>DPT 9.007 DPT_Value_Humidity.</summary>
    public class DPTValueHumidity : DatapointType2ByteFloat
    {
        public const string IDENTIFIER = "9.007";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Value_Humidity";
    }

    /// <summary>DPT 9.008 DPT_Value_AirQuality.</summary>
    public class DPTValueAirQuality : DatapointType2ByteFloat
    {
        public const string IDENTIFIER = "9.008";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Value_AirQuality";
    }

    /// <summary>DPT 9.021 DPT_Value_Curr.</summary>
    public class DPTValueCurr : DatapointType2ByteFloat
    {
        public const string IDENTIFIER = "9.021";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Value_Curr";
    }

    /// <summary>DPT 9.024 DPT_Power.</summary>
    public class DPTPower : DatapointType2ByteFloat
    {
        public const string IDENTIFIER = "9.024";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Power";
    }

    /// <summary>DPT 9.026 DPT_Rain_Amount.</summary>
    public class DPTRainAmount : DatapointType2ByteFloat
    {
        public const string IDENTIFIER = "9.026";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Rain_Amount";
    }
}
