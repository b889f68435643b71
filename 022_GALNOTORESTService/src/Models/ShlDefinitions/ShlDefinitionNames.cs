namespace GALNOTO.REST.Service.Models.ShlDefinitions
{
    /// <summary>
    /// Device type names of the SHL definitions that no definition file of the repository gives;
    /// each value is its name.
    /// </summary>
    internal static class DeviceTypeIdentifier
    {
        public const string IGNORE = "IGNORE";
    }

    /// <summary>
    /// Log texts of the definitions: the generated resources they come from are not in the
    /// repository, so each text is its resource key.
    /// </summary>
    internal static class Resources
    {
        public const string ErrorMsgMissingGroupAddressForControlVentilation = nameof(ErrorMsgMissingGroupAddressForControlVentilation);
        public const string ErrorMsgCreateVentilation = nameof(ErrorMsgCreateVentilation);
    }
}
