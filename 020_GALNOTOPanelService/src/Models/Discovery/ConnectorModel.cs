/*
 * Holds one server entry with its id, configuration id, address, names, service ports, version and
 * flags for manual, preview and connected state. It also builds a display name and a text form for
 * logs.
 */
namespace GALNOTO.PanelService.Models.Discovery;

public class ConnectorModel
{
    public Guid                    Id                  { get; set; }
    public Guid                    ClientConfigurationId  { get; set; }
    public string?                 IPAddress           { get; set; }
    public string?                 Name                { get; set; }
    public string?                 MachineName         { get; set; }
    public YouviServicesConfiguration? ServicesConfiguration { get; set; }
    public bool                    IsManuallyAdded     { get; set; }
    public bool                    IsPreview           { get; set; }

    /// <summary>
    /// Gibt an, ob die Verbindung zum Server aktuell bestätigt ist.
    /// </summary>
    public bool IsConnected { get; set; }

    public string FullName
    {
        get
        {
            if( ! string.IsNullOrEmpty(MachineName) )
            {
                return Name + "@" + MachineName;
            }

            return Name!;
        }
    }

    /// <summary>
    /// Versionsnummer des zu diesem Server kompatiblen Clients. 
    /// </summary>
    public int VersionNumber { get; set; }

    /// <summary>
    /// VersionNumber and the three flags are not included in this text.
    /// </summary>
    public override string ToString() =>
        $"Id: {Id}, IP: {IPAddress}, Name: {Name}, MachineName: {MachineName},  Services: {ServicesConfiguration}";       
}
