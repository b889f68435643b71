// Stand-in for the TaldaLor.API KNX SDK, which is not available: only the members this code calls.
namespace TaldaLor.API.Model.DatapointTypes
{
    /// <summary>DPT 7.001 DPT_Value_2_Ucount.</summary>
    public class DPTValue2Ucount : DatapointTypeInteger
    {
        public const string IDENTIFIER = "7.001";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Value_2_Ucount";
        protected override int Bytes => 2;
        protected override bool Signed => false;
    }

    /// <summary>DPT 7.002 DPT_TimePeriodMsec.</summary>
    public class DPTTimePeriodMsec : DatapointTypeInteger
    {
        public const string IDENTIFIER = "7.002";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_TimePeriodMsec";
        protected override int Bytes => 2;
        protected override bool Signed => false;
    }

    /// <summary>DPT 7.012 DPT_UElCurrentmA.</summary>
    public class DPTUElCurrentmA : DatapointTypeInteger
    {
        public const string IDENTIFIER = "7.012";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_UElCurrentmA";
        protected override int Bytes => 2;
        protected override bool Signed => false;
    }

    /// <summary>DPT 7.600 DPT_Absolute_Colour_Temperature.</summary>
    public class DPTAbsoluteColourTemperature : DatapointTypeInteger
    {
        public const string IDENTIFIER = "7.600";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Absolute_Colour_Temperature";
        protected override int Bytes => 2;
        protected override bool Signed => false;
    }

    /// <summary>DPT 8.002 DPT_DeltaTimeMsec.</summary>
    public class DPTDeltaTimeMsec : DatapointTypeInteger
    {
        public const string IDENTIFIER = "8.002";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_DeltaTimeMsec";
        protected override int Bytes => 2;
        protected override bool Signed => true;
    }

    /// <summary>DPT 12.001 DPT_Value_4_Ucount.</summary>
    public class DPTValue4Ucount : DatapointTypeInteger
    {
        public const string IDENTIFIER = "12.001";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Value_4_Ucount";
        protected override int Bytes => 4;
        protected override bool Signed => false;
    }

    /// <summary>DPT 13.001 DPT_Value_4_Count.</summary>
    public class DPTValue4Count : DatapointTypeInteger
    {
        public const string IDENTIFIER = "13.001";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_Value_4_Count";
        protected override int Bytes => 4;
        protected override bool Signed => true;
    }

    /// <summary>DPT 13.010 DPT_ActiveEnergy.</summary>
    public class DPTActiveEnergy : DatapointTypeInteger
    {
        public const string IDENTIFIER = "13.010";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_ActiveEnergy";
        protected override int Bytes => 4;
        protected override bool Signed => true;
    }

    /// <summary>DPT 13.013 DPT_ActiveEnergy_kWh.</summary>
    public class DPTActiveEnergykWh : DatapointTypeInteger
    {
        public const string IDENTIFIER = "13.013";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_ActiveEnergy_kWh";
        protected override int Bytes => 4;
        protected override bool Signed => true;
    }

    /// <summary>DPT 13.100 DPT_LongDeltaTimeSec.</summary>
    public class DPTLongDeltaTimeSec : DatapointTypeInteger
    {
        public const string IDENTIFIER = "13.100";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_LongDeltaTimeSec";
        protected override int Bytes => 4;
        protected override bool Signed => true;
    }
}
