/*
 * Reports a named service's running and installed flags as a message whose NameSpace is always the
 * MessageTopic constant, whatever flags are set.
 */
namespace TaldaLor.SystemConfiguration.App.Message
{
    public class ServiceStateMessage : WebSocketMessage
	{
		public const string MessageTopic = "ServiceStateMessage";

		public ServiceStateMessage(string serviceName, bool isRunning, bool isInstalled)
		{
			ServiceName = serviceName;
			IsRunning = isRunning;
			IsInstalled = isInstalled;
		}

		public override string NameSpace
		{
			get
			{
				return MessageTopic;
			}

		}

		public string ServiceName { get; set; }
        public bool IsRunning { get; set; }
        public bool IsInstalled { get; set; }

        public override string ToString()
		{
			// IsInstalled is left out of this text, so two messages that differ only in that flag
			// print the same.
			return $"ServiceStateMessage: Service {ServiceName}, IsRunning: {IsRunning}";
		}
	}
}
