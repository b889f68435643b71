// Stand-in for the TaldaLor.API KNX SDK, which is not available: only the members this code calls.
namespace TaldaLor.API.Model.Datapoint
{
    /// <summary>Numbers and names of datapoint types as the SDK's constants give them.</summary>
    public static class DatapointTypes
    {
        public const string ValueHumidity = TaldaLor.API.Model.DatapointTypes.DPTValueHumidity.IDENTIFIER;

        /// <summary>Name of a colour temperature datapoint type (DPT 7.600).</summary>
        public const string Temperature_1_2049 = "DPT_Absolute_Colour_Temperature";
    }
}
