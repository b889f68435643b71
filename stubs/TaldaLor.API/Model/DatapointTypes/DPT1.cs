// Stand-in for the TaldaLor.API KNX SDK, which is not available: only the members this code calls.
namespace TaldaLor.API.Model.DatapointTypes
{
    public enum DPTSwitchValues { Off = 0, On = 1 }

    /// <summary>DPT 1.001 switch.</summary>
    public class DPTSwitch : DatapointType1Bit<DPTSwitchValues>
    {
        public const string IDENTIFIER = "1.001";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Switch";
    }
}
