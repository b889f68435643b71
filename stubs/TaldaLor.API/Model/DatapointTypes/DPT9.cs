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
}
