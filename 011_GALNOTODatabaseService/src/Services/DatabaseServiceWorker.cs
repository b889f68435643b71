// The worker of the database service, which the first commit does not hold: it connects to the message bus and
// answers the DATABASE_* requests through 010's providers.
using System;
using System.Net;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.Database.DAL.MySqlDataProvider;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.Database;

namespace GALNOTO.Database.Service.Services
{
    /// <summary>
    /// Serves the database topics of the bus. Each request is answered on its response topic with the request id.
    /// </summary>
    public class DatabaseServiceWorker : IDisposable
    {
        private static readonly LogManagerFactory Log = LogManager.GetLogger<DatabaseServiceWorker>();

        /// <summary>
        /// Rows of device_value_change the hourly cleaning event keeps.
        /// </summary>
        private const int DeviceValueChangesLimit = 1000000;

        private readonly IDeviceValueChangeDataProvider _deviceValueChangeDataProvider;
        private readonly IKnxDateTimeProvider _knxDateTimeProvider = new KnxDateTimeProvider();
        private MessageBusAdapter _messageBusAdapter;

        public DatabaseServiceWorker(IDeviceValueChangeDataProvider deviceValueChangeDataProvider)
        {
            _deviceValueChangeDataProvider = deviceValueChangeDataProvider;
        }

        /// <summary>
        /// Installs the cleaning event, then connects to the bus at <paramref name="ipAddress"/> on the ZeroMQ ports of
        /// the services configuration and subscribes to the database topics.
        /// </summary>
        public void Initialize(IPAddress ipAddress)
        {
            _deviceValueChangeDataProvider.UpdateCleaningLimit(DeviceValueChangesLimit);

            var configuration = YouviServicesConfigurationManager.Read()
                ?? throw new InvalidOperationException("ServicesConfiguration.dat not found: " + YouviServicesConfigurationManager.YouviServicesConfigurationFilePath);
            _messageBusAdapter = new MessageBusAdapter(ipAddress, configuration.ZeroMQSubPort, configuration.ZeroMQPubPort, true);
            _messageBusAdapter.MessageReceived += OnMessageReceived;
            foreach (var topic in Topics)
                _messageBusAdapter.SubscribeToMessage(topic);
            Log.Info("DatabaseServiceWorker subscribed to {0} topics on {1}", Topics.Length, ipAddress);
        }

        private static readonly string[] Topics =
        {
            BelriniaBusTopics.DATABASE_SET_CURRENT_PROJECT_REQUEST,
            BelriniaBusTopics.DATABASE_QUERY_DELETE,
            BelriniaBusTopics.DATABASE_DELETE_GROUP_ADDRESS,
            BelriniaBusTopics.DELETE_FILTER_SETTINGS_IN_DATABASE_REQUEST,
        };

        private void OnMessageReceived(object sender, BaseMessage message)
        {
            try
            {
                BaseMessage response = Handle(message);
                if (response != null)
                    _messageBusAdapter.SendMessage(response);
            }
            catch (Exception ex)
            {
                Log.Error("Handling " + message?.Topic + " failed", ex);
            }
        }

        /// <summary>
        /// Runs one request through its provider and builds the answer; null for messages that are not requests.
        /// </summary>
        internal BaseMessage Handle(BaseMessage message)
        {
            IDataProvider data = new MySqlDataProvider(null);
            switch (message)
            {
                case SetCurrentProjectInDatabaseMessage m:
                    data.SetCurrentProject(m.ProjectId);
                    return new DatabaseQueryCompletedResponse { RequestId = m.RequestId };
                case DeleteProjectFromDatabaseMessage m:
                    data.DeleteProject(m.ProjectId);
                    return new DatabaseQueryCompletedResponse { RequestId = m.RequestId };
                case DeleteGroupAddressFromDatabaseMessage m:
                    data.DeleteGroupAddress(m.ProjectId, m.address);
                    return new DatabaseQueryCompletedResponse { RequestId = m.RequestId };
                case DeleteFilterSettingsInDatabaseMessage m:
                    data.DeleteFilterSettings(m.FilterSettingsId);
                    return new DatabaseQueryCompletedResponse { RequestId = m.RequestId };
                default:
                    return null;
            }
        }

        public void Dispose()
        {
            if (_messageBusAdapter != null)
            {
                _messageBusAdapter.MessageReceived -= OnMessageReceived;
                _messageBusAdapter.Dispose();
                _messageBusAdapter = null;
            }
        }
    }
}
