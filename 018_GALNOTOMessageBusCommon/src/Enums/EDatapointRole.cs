namespace GALNOTO.MessageBus.Common.Enums
{
    /// <summary>
    /// Names of the roles a datapoint has in its ETS function (EpdDatapoint.DatapointRole, a text): one name each,
    /// as the parser compares them.
    /// </summary>
    public static class EDatapointRole
    {
        public const string AbsoluteSetpointTemperature = nameof(AbsoluteSetpointTemperature);
        public const string RelativeSetpointTemperature = nameof(RelativeSetpointTemperature);
        public const string OffsetTemperature = nameof(OffsetTemperature);
        public const string PercentageSetpointTemperature = nameof(PercentageSetpointTemperature);
        public const string ActualTemperature = nameof(ActualTemperature);
        public const string Demand = nameof(Demand);
        public const string Valve = nameof(Valve);
        public const string HeatingCooling = nameof(HeatingCooling);
        public const string HeatingCoolingMode = nameof(HeatingCoolingMode);
        public const string HeatingDemand = nameof(HeatingDemand);
        public const string CoolingDemand = nameof(CoolingDemand);
        public const string FanControl = nameof(FanControl);
        public const string OccupancyMode = nameof(OccupancyMode);
        public const string OnOff = nameof(OnOff);
        public const string SwitchOnOff = nameof(SwitchOnOff);
        public const string LightLevel = nameof(LightLevel);
    }
}
