/*
 * Supplies service texts in which every text equals its own key. Get returns the key it is given,
 * and each property returns its own name through nameof. Callers therefore receive identifiers
 * such as Datapoint_Role_LightSwitch rather than wording, and renaming a property changes the text
 * it yields.
 */
namespace GALNOTO.REST.Service
{
    /// <summary>
    /// The service's text resources: the .resx with their texts is not in the repository, so each text is its key.
    /// Only the names the code reads.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Get("X") returns "X", and a null key comes back as null.
        /// </summary>
        public static string Get(string key) => key;

        /// <summary>
        /// nameof is evaluated at compile time, so each property returns a constant string without
        /// any lookup.
        /// </summary>
        public static string Datapoint_NotUsed => nameof(Datapoint_NotUsed);
        public static string Datapoint_Role_Brightness => nameof(Datapoint_Role_Brightness);
        public static string Datapoint_Role_Color => nameof(Datapoint_Role_Color);
        public static string Datapoint_Role_ColorGetRGB => nameof(Datapoint_Role_ColorGetRGB);
        public static string Datapoint_Role_ColorHSL => nameof(Datapoint_Role_ColorHSL);
        public static string Datapoint_Role_ColorRGB => nameof(Datapoint_Role_ColorRGB);
        public static string Datapoint_Role_ColorRGBW => nameof(Datapoint_Role_ColorRGBW);
        public static string Datapoint_Role_ColorRGBWStatus => nameof(Datapoint_Role_ColorRGBWStatus);
        public static string Datapoint_Role_ColorStatus => nameof(Datapoint_Role_ColorStatus);
        public static string Datapoint_Role_DimmerSwitch => nameof(Datapoint_Role_DimmerSwitch);
        public static string Datapoint_Role_DimmerValue => nameof(Datapoint_Role_DimmerValue);
        public static string Datapoint_Role_DimmerValueStatus => nameof(Datapoint_Role_DimmerValueStatus);
        public static string Datapoint_Role_LightDimmingBehaviour => nameof(Datapoint_Role_LightDimmingBehaviour);
        public static string Datapoint_Role_LightDimmingStatus => nameof(Datapoint_Role_LightDimmingStatus);
        public static string Datapoint_Role_LightStopAction => nameof(Datapoint_Role_LightStopAction);
        /// <summary>
        /// Because each value equals a property name, no two properties can return the same text,
        /// so these strings can act as distinct role keys.
        /// </summary>
        public static string Datapoint_Role_LightSwitch => nameof(Datapoint_Role_LightSwitch);
        public static string Datapoint_Role_LightSwitchStatus => nameof(Datapoint_Role_LightSwitchStatus);
        public static string Datapoint_Role_LightValue => nameof(Datapoint_Role_LightValue);
        public static string Datapoint_Role_LightValueStatus => nameof(Datapoint_Role_LightValueStatus);
        /// <summary>
        /// Code that compares against these texts depends on the exact property spelling.
        /// </summary>
        public static string Datapoint_Role_MixingRatio => nameof(Datapoint_Role_MixingRatio);
    }
}
