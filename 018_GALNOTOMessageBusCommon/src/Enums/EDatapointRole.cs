namespace GALNOTO.MessageBus.Common.Enums
{
    /// <summary>
    /// Role a datapoint has in its ETS function (EpdDatapoint.DatapointRole); Undefined when the project gives none.
    /// </summary>
    public enum EDatapointRole
    {
        Undefined,
        AbsoluteSetpointTemperature,
        RelativeSetpointTemperature,
        OffsetTemperature,
        PercentageSetpointTemperature,
        ActualTemperature,
        Demand,
        Valve,
        HeatingCooling,
        HeatingCoolingMode,
        HeatingDemand,
        CoolingDemand,
        FanControl,
        OccupancyMode,
        OnOff,
        SwitchOnOff,
        LightLevel
    }
}
