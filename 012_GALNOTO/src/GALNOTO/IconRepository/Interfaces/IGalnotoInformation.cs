using System.Net;

namespace GALNOTO.IconRepository.Interfaces
{
    /// <summary>
    /// Address and port of the gateway, used to build the icon links (implemented by 022's DiscoveryService).
    /// </summary>
    public interface IGalnotoInformation
    {
        (IPAddress, int) GetGatewayParameters();
    }
}
