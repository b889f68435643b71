/*
 * Maps app entries to and from JSON through Newtonsoft.Json, with all six values as strings. Most
 * JSON keys match their property names.
 */
using Newtonsoft.Json;

namespace GALNOTO.REST.Service.Models.JSON;

public class AppShortcut
{
    #region ID

    [JsonProperty("ID")]
    public string ID { get; set; }

    #endregion

    #region Name

    [JsonProperty("Name")]
    public string Name { get; set; }

    #endregion

    #region Description

    [JsonProperty("Description")]
    public string Description { get; set; }

    #endregion

    #region Version

    [JsonProperty("Version")]
    public string Version { get; set; }

    #endregion

    #region InstallerLocation

    /// <summary>
    /// Reads and writes the JSON key Installer, not InstallerLocation.
    /// </summary>
    [JsonProperty("Installer")]
    public string InstallerLocation { get; set; }

    #endregion

    #region IconLocation

    [JsonProperty("Icon")]
    public string IconLocation { get; set; }

    #endregion
}
