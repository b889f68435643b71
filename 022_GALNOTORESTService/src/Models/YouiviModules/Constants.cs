namespace GALNOTO.REST.Service.Models.YouiviModules
{
    /// <summary>
    /// Module names of the module server that the module list treats specially.
    /// </summary>
    public static class Constants
    {
        public const string ExternallyInstalled_ModuleName = "ExternallyInstalled";
        public const string TaldaLorCommander_ModuleName = "TaldaLor Commander";
        public const string TaldaLorNetTools_ModuleName = "TaldaLor NetTools";
    }
}
