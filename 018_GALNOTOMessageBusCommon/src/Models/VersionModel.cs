namespace GALNOTO.MessageBus.Common.Models
{
    /// <summary>
    /// Version of the installed YOUVI server software, as the REST service reports it (settings/version).
    /// </summary>
    public class VersionModel
    {
        public string BelriniaOsVersion { get; set; }
    }
}
