namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices
{
    public enum ELightDimmingType
    {
        Default,
        RedLight,
        GreenLight,
        BlueLight,
        WhiteLight,
        Area,
        Scene,
        Switch,
        SwitchDimming
        ,
        /// <summary>Dimmed in relative steps (light created from device JSON).</summary>
        Step
    }
}
