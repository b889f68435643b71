/*
 * Reports one service's name with its running and installed flags as a WebSocketMessage whose
 * NameSpace is fixed to the topic constant. The only constructor needs all three values, so there
 * is no parameterless way to build one.
 */
using System;

namespace GALNOTO.MessageBus.Common.Message.WebSocket.ServiceManager
{
    public class ServiceStateMessage : WebSocketMessage
    {
        public const string MessageTopic = "ServiceStateMessage";

        #region CTORS

        /// <summary>
        /// Constructor of ServiceStateMessage
        /// </summary>
        /// <param name="serviceName"></param>
        /// <param name="isRunning"></param>
        /// <param name="isInstalled"></param>
        public ServiceStateMessage(string serviceName, bool isRunning, bool isInstalled)
        {
            this.ServiceName = serviceName;
            this.IsRunning = isRunning;
            this.IsInstalled = isInstalled;
        }

        #endregion

        #region Overrides of WebSocketMessage

        /// <summary>
        /// Returns the constant whatever the instance holds, so every state message shares one
        /// namespace.
        /// </summary>
        public override string NameSpace => MessageTopic;

        public string ServiceName { get; set; }

        public bool IsRunning { get; set; }

        public bool IsInstalled { get; set; }

        #endregion

        #region Overrides of Object

        public override string ToString()
        {
            // Shows the name and the running flag but not IsInstalled. For example, "Heating" with
            // true prints: Service "Heating" is running: True.
            return $@"Service ""{ServiceName}"" is running: {IsRunning}";
        }

        #endregion
    }
}
