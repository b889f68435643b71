/*
 * Holds an app's registration data: id, name, type, session id, IP address, HTTP port and panel
 * type.
 */
namespace GALNOTO.PanelService.Models;

public class YouviAppRegistrationDTO
{
    public string Id { get; set; }
    public string Name { get; set; }
    public string Type { get; set; }
    public string WsSessionId { get; set; }
    public string IpAddress { get; set; }

    public int HttpPort { get; set; }

    public EPanelType PanelType { get; set; }
    public YouviAppRegistrationDTO() { }

    /// <summary>
    /// Every argument is optional. The Port argument fills HttpPort, and PanelType defaults to
    /// Other.
    /// </summary>
    public YouviAppRegistrationDTO(string Id = "", string Name = "", string Type = "", string WsSessionId = "",string IpAddress="",int Port = 0, EPanelType PanelType = EPanelType.Other)
    {
        this.Id = Id;
        this.Name = Name;
        this.Type = Type;
        this.WsSessionId = WsSessionId;
        this.IpAddress= IpAddress;
        this.HttpPort = Port;
        this.PanelType = PanelType;
    }
}
