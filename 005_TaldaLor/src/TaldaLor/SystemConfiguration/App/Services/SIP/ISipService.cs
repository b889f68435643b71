/*
 * Exposes only a read-only flag for whether door intercom clients exist.
 */
namespace TaldaLor.SystemConfiguration.App.Services.SIP;
public interface ISipService
{
    bool HasDoorIntercomClients { get; }
}
