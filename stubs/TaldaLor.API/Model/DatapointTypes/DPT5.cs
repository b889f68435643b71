// Stand-in for the TaldaLor.API KNX SDK, which is not available: only the members this code calls.
namespace TaldaLor.API.Model.DatapointTypes
{
    /// <summary>DPT 5.001 percentage 0..100 %.</summary>
    public class DPTScaling : DatapointType8BitScaled
    {
        public const string IDENTIFIER = "5.001";
        public const string DPTID = IDENTIFIER;
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Scaling";
        protected override double Range => 100;
    }

    /// <summary>DPT 5.003 DPT_Angle.</summary>
    public class DPTAngle : DatapointType8BitScaled
    {
        public const string IDENTIFIER = "5.003";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Angle";
        protected override double Range => 360;
    }

    /// <summary>DPT 5.010 DPT_Value_1_Ucount.</summary>
    public class DPTValue1UCount : DatapointTypeInteger
    {
        public const string IDENTIFIER = "5.010";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Value_1_Ucount";
        protected override int Bytes => 1;
        protected override bool Signed => false;
    }
}
