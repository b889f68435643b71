// Stand-in for the TaldaLor.API KNX SDK, which is not available: only the members this code calls.
namespace TaldaLor.API.Model.DatapointTypes
{
    /// <summary>DPT 14.031 DPT_Value_Energy.</summary>
    public class DPTValueEnergy : DatapointType4ByteFloat
    {
        public const string IDENTIFIER = "14.031";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Value_Energy";
    }

    /// <summary>DPT 14.056 DPT_Value_Power.</summary>
    public class DPTValuePower : DatapointType4ByteFloat
    {
        public const string IDENTIFIER = "14.056";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Value_Power";
    }

    /// <summary>DPT 14.058 DPT_Value_Pressure.</summary>
    public class DPTValuePressure : DatapointType4ByteFloat
    {
        public const string IDENTIFIER = "14.058";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Value_Pressure";
    }

    /// <summary>DPT 14.069 DPT_Value_Absolute_Temperature.</summary>
    public class DPTValueAbsoluteTemperature : DatapointType4ByteFloat
    {
        public const string IDENTIFIER = "14.069";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Value_Absolute_Temperature";
    }
}
