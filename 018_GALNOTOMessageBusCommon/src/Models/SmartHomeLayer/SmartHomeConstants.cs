namespace GALNOTO.MessageBus.Common.Models.SmartHomeLayer
{
    /// <summary>Values the smart-home devices write.</summary>
    public static class SmartHomeConstants
    {
        /// <summary>DPT 1.007 step of a blind's short-time operation: 0 moves up, 1 moves down.</summary>
        public static class StepControlCommand
        {
            public const string Up = "0";
            public const string Down = "1";
        }
    }

    public static class BooleanExtensions
    {
        /// <summary>A boolean as the 1-bit value text a telegram carries ("1" or "0").</summary>
        public static string ConvertBooleanToStringBoolean(this bool value) => value ? "1" : "0";
    }
}
