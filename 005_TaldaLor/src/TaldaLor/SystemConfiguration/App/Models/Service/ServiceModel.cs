/*
 * Holds a service name and whether that service is running. The parameterless constructor serves
 * deserialization, and the other constructor sets both values; ToString prints the name, then the
 * state.
 */
namespace TaldaLor.SystemConfiguration.App.Models.Service
{
    public class ServiceModel
    {
        /// <summary>
        /// This constructor is needed for deserialization.
        /// </summary>
        public ServiceModel() { }

        public ServiceModel(bool isRunning, string ServiceName)
        {
            IsRunning = isRunning;
            this.ServiceName = ServiceName;
        }

        public bool IsRunning { get; set; }
        public string ServiceName { get; set; }
        
        public override string ToString()
        {
            return $"{nameof(ServiceName)}: {ServiceName}, {nameof(IsRunning)}: {IsRunning}";
        }
    }
}
