namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer.Devices.CustomButton.ActionButton
{
    /// <summary>Datapoint counts of a dynamic value button.</summary>
    public static class NumericValueDatapoints
    {
        /// <summary>A plain numeric value has one datapoint; a second one is its feedback.</summary>
        public const int NumericSensorMaxCount = 1;
    }

    /// <summary>Sizes in bits of the datapoint types a button writes.</summary>
    public static class DatapointTypeSize
    {
        public const int EightSwitch = 8;
    }
}
