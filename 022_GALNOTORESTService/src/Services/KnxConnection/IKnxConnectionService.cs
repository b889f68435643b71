/*
 * Disposable KNX connection contract. Connecting by device id, disconnecting and querying state
 * each yield a KNXConnectionState asynchronously. Connectors are listed asynchronously, and the
 * active one is returned synchronously.
 */
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using GALNOTO.MessageBus.Common.Models.KnxConnection;

namespace GALNOTO.REST.Service.Services.KnxConnection
{
    public interface IKnxConnectionService : IDisposable
    {
        Task<KNXConnectionState> Connect(string deviceId);
        Task<KNXConnectionState> Disonnect();
        Task<IEnumerable<IKnxConnector>> GetDevices();
        Task<KNXConnectionState> ConnectionState();
        IKnxConnector GetActiveConnector();
    }
}
