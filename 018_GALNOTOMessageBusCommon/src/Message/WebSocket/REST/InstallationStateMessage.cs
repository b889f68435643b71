using System;
using GALNOTO.MessageBus.Common.Models.InstallationManager;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.REST
{
    /// <summary>
    /// WebSocket message definition.
    /// Send after a module installation got an update.
    ///
    /// Method:
    /// Event: installation/state
    /// Payload: EInstallationState
    /// </summary>
    public class InstallationStateMessage
    {
        public WsInstallationStateModel Message { get; set; }
    }

    /// <summary>
    /// WebSocket message definition for device etc.
    /// </summary>
    public class WsInstallationStateModel : WebSocketModel
    {
        /// <summary>
        /// Uses the full event name "installation/state".
        /// </summary>
        public WsInstallationStateModel(EInstallationState installationState)
        {
            Event = "installation/state";
            InstallationState = installationState;
        }

        /// <summary>
        /// Constructor for WebSocketModel
        /// </summary>
        /// <param name="evnt">Eventname must be given referencing the updated object type. e.g. install</param>
        /// <param name="installationState">Installation State of the module</param>
        public WsInstallationStateModel(string evnt, EInstallationState installationState)
        {
            // Strips the "installation/" prefix, so "installation/install" becomes "install"; evnt
            // must not be null.
            Event = evnt.Replace("installation/", "");
            InstallationState = installationState;
        }

        public EInstallationState InstallationState { get; set; }
    }
}
