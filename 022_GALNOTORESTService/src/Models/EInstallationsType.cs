namespace GALNOTO.REST.Service.Models
{
    /// <summary>Kind of an installed extension listed by the YOUVI data manager.</summary>
    public enum EInstallationsType
    {
        Plugins,
        ExternalModule
    }
}
