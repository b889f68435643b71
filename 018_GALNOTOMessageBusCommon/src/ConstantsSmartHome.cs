namespace GALNOTO.MessageBus.Common
{
    /// <summary>
    /// Names and datapoint type numbers the smart-home devices use.
    /// </summary>
    public static partial class Constants
    {
        /// <summary>DPT 17.001 scene number.</summary>
        public const string SceneNumberDatapointTypeId = "17.001";

        /// <summary>DPT 18.001 scene control.</summary>
        public const string DatapointTypeId_18_001 = "18.001";

        /// <summary>DPT 18.001 scene control in the variant that carries a time part.</summary>
        public const string DatapointTypeId_18_suba = "18.001a";

        /// <summary>The scene datapoint types a custom button can write.</summary>
        public static readonly string[] SceneDatapointTypeIds = { SceneNumberDatapointTypeId, DatapointTypeId_18_001, DatapointTypeId_18_suba };

        /// <summary>Reasons passed to a device's ValueChanged.</summary>
        public static class ValueChangedReason
        {
            /// <summary>The device's value changed; listeners read Value.</summary>
            public const string DEVICE_STATUS_CHANGED = "Value";
        }

        /// <summary>Operation names written to the log.</summary>
        public static class OperationName
        {
            public const string COMMAND_NOT_SUPPORTED = "Command not supported";
        }
    }
}
