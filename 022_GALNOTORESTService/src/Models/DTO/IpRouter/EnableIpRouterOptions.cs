/*
 * Holds one flag for whether the IP router should be enabled. It is false until set.
 */
namespace GALNOTO.REST.Service.Models.DTO.IpRouter;

public class EnableIpRouterOptions
{
    private bool _shouldIpRouterBeEnabled = false;

    public bool ShouldIpRouterBeEnabled
    {
        get { return _shouldIpRouterBeEnabled; }
        set { _shouldIpRouterBeEnabled = value; }
    }
}
