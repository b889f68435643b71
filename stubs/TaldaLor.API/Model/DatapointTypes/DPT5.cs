// Stand-in for the TaldaLor.API KNX SDK, which is not available: only the members this code calls.
namespace TaldaLor.API.Model.DatapointTypes
{
    /// <summary>DPT 5.001 percentage 0..100 %.</summary>
    public class DPTScaling : DatapointType8BitScaled
    {
        public const string IDENTIFIER = "5.001";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Scaling";
        protected override double Range => 100;
    }
}
