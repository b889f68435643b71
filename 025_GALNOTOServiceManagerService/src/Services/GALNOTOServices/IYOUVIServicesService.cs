/*
 * Contract for managing services kept as containers in a string-keyed dictionary: start, stop,
 * restart, add, remove, list and report status. It also raises an event when a service's start
 * message arrives. It is disposable, so its owner must dispose it.
 */
using GALNOTO.MessageBus.Common.Message.WebSocket.ServiceManager;
using GALNOTO.MessageBus.Common.Models.ServiceManager;
using GALNOTO.ServiceManager.Service.Controllers;

namespace GALNOTO.ServiceManager.Service.Services.GALNOTOServices
{
    public interface IYOUVIServicesService : IDisposable
    {
        Dictionary<string, ServiceContainerModel> Services { get; }

        //EventHandlers
        void Service_StatusChanged(object sender, ServiceContainerModel service);
        void SendServiceStatus(string serviceName);
        /// <summary>
        /// Start and restart return tasks that callers should await, while stop returns nothing.
        /// </summary>
        Task StartService(string serviceName);
        void StopService(string serviceName);
        Task RestartService(string serviceName);
        /// <summary>
        /// Yields service models, which are a different type from the containers held in Services.
        /// </summary>
        IEnumerable<ServiceModel> GetServices();
        void RemoveService(string serviceName);
        void AddService(ServiceContainerModel serviceContainerModel);
        /// <summary>
        /// Raised with the name of the service whose start message arrived and whether it reports started.
        /// </summary>
        event EventHandler<(string serviceName, bool started)> ServiceStartedMessageReceived;
    }
}
