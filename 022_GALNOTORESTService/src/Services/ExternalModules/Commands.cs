namespace GALNOTO.REST.Service.Services.ExternalModules
{
    /// <summary>
    /// Hub channel names the external modules controller sends on (the class is missing from the code; the installation
    /// state channel is named after the event WsInstallationStateModel documents).
    /// </summary>
    public static class Commands
    {
        public const string WsInstallationStateModelCommand = "installation/state";
    }
}
