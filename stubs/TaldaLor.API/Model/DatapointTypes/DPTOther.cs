// Stand-in for the TaldaLor.API KNX SDK, which is not available: only the members this code calls.
using System;
using System.Text;

namespace TaldaLor.API.Model.DatapointTypes
{
    /// <summary>DPT 16.001 character string, 14 bytes ISO-8859-1, padded with zero bytes.</summary>
    public class DPTString8859 : DatapointType<string>
    {
        public const string IDENTIFIER = "16.001";
        private static readonly Encoding Latin1 = Encoding.Latin1;
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_String_8859_1";
        public override int DataLengthInBits => 112;

        protected override string Decode(byte[] data) => Latin1.GetString(data).TrimEnd('\0');

        protected override byte[] Encode(string value)
        {
            var data = new byte[14];
            var bytes = Latin1.GetBytes(value ?? string.Empty);
            Array.Copy(bytes, data, Math.Min(bytes.Length, data.Length));
            return data;
        }
    }

    public enum DPTHVACModeValues { Auto = 0, Comfort = 1, Standby = 2, Economy = 3, BuildingProtection = 4 }

    /// <summary>DPT 20.102 DPT_HVACMode.</summary>
    public class DPTHVACMode : DatapointTypeEnum8Bit<DPTHVACModeValues>
    {
        public const string IDENTIFIER = "20.102";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_HVACMode";
    }

    public enum DPTHVACContrModeValues { Auto = 0, Heat, MorningWarmup, Cool, NightPurge, Precool, Off, Test, EmergencyHeat, FanOnly, FreeCool, Ice, MaximumHeatingMode, EconomicHeatCoolMode, Dehumidification, CalibrationMode, EmergencyCoolMode, EmergencySteamMode, NoDem = 20 }

    /// <summary>DPT 20.105 DPT_HVACContrMode.</summary>
    public class DPTHVACContrMode : DatapointTypeEnum8Bit<DPTHVACContrModeValues>
    {
        public const string IDENTIFIER = "20.105";
        public override string ID => IDENTIFIER;
        public override string Name => "DPT_HVACContrMode";
    }
}
