/*
 * Holds an IP address and REST service port, and prints both on two lines.
 */
namespace GALNOTO.PanelService.Models;

public class YouviConnectionModelDTO
{
    public string IPAddress { get; set; }

    public int RestServicePort { get; set; }

    public override string ToString() => $"IPAddress: {IPAddress}\n" +
            $"RestServePort: {RestServicePort}";
}
