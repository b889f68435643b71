/*
 * Records a service name with an installed flag and an EServiceState. A name alone gives a
 * not-installed, stopped entry. A ServiceModel gives an installed entry whose state is Running
 * when IsRunning is true, otherwise Stopped.
 */
using GALNOTO.MessageBus.Common.Models.ServiceManager;
namespace TaldaLor.SystemConfiguration.App.Models.Service
{
    public class YouviServiceModel
    {
        /// <summary>
        /// This constructor is needed for deserialization.
        /// </summary>
        public YouviServiceModel() { }

        public YouviServiceModel(string serviceName)
        {
            Service = serviceName;
            IsInstalled = false;
            State = EServiceState.Stopped;
        }

        /// <summary>
        /// Reads serviceModel without a null check, so a null argument throws
        /// NullReferenceException. This path yields only Running or Stopped.
        /// </summary>
        public YouviServiceModel(ServiceModel serviceModel)
        {
            IsInstalled = true;
            State = serviceModel.IsRunning ? EServiceState.Running : EServiceState.Stopped;
            Service = serviceModel.ServiceName;
        }

        internal string Service { get; set; }
        internal EServiceState State { get; set; }
        internal bool IsInstalled { get; set; }
    }
}
