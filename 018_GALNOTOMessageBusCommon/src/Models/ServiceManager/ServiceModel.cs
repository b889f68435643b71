namespace GALNOTO.MessageBus.Common.Models.ServiceManager
{
    /// <summary>
    /// A service as the service manager lists it: its name and whether it runs.
    /// </summary>
    public class ServiceModel
    {
        public ServiceModel() { }

        public ServiceModel(bool isRunning, string serviceName)
        {
            IsRunning = isRunning;
            ServiceName = serviceName;
        }

        public bool IsRunning { get; set; }

        public string ServiceName { get; set; }

        public override string ToString() => $"{nameof(ServiceName)}: {ServiceName}, {nameof(IsRunning)}: {IsRunning}";
    }
}
