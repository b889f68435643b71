/*
 * Discovery contract: builds an OS information record, asynchronously starts a listener for a
 * given address with a bool result, and returns the listener's address.
 */
using System.Net;
using System.Threading.Tasks;
using GALNOTO.MessageBus.Common.Models.Discovery;

namespace GALNOTO.REST.Service.Services.Discovery
{
    public interface IDiscoveryService
    {
        YouviOsInformation CreateYouviOsInformation();
        Task<bool> InitializeDiscoveryListener(IPAddress ipAddress, CancellationTokenSource cts);
        IPAddress GetDiscoveryListenerAddress();
    }
}
