// The worker of the database service, which the first commit does not hold: it connects to the message bus and
// answers the DATABASE_* requests through 010's providers (project requests in DatabaseServiceWorker.Projects.cs).
using System;
using System.Collections.Generic;
using System.Net;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Database.DAL.Interfaces;
using GALNOTO.Database.DAL.MySqlDataProvider;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.Database;
using GALNOTO.MessageBus.Common.Message.Telegram;

namespace GALNOTO.Database.Service.Services
{
    /// <summary>
    /// Serves the database topics of the bus: every request is run through its provider and answered on its response
    /// topic with the request id; received telegrams are stored.
    /// </summary>
    public partial class DatabaseServiceWorker : IDisposable
    {
        private static readonly LogManagerFactory Log = LogManager.GetLogger<DatabaseServiceWorker>();

        /// <summary>
        /// Rows of device_value_change the hourly cleaning event keeps.
        /// </summary>
        private const int DeviceValueChangesLimit = 1000000;

        private readonly IDeviceValueChangeDataProvider _deviceValueChangeDataProvider;
        private readonly ITelegramsDataProvider _telegramsDataProvider = new TelegramsDataProvider();
        private readonly ISettingsProvider _settingsProvider = new SettingsProvider();
        private readonly Dictionary<string, Func<BaseMessage, BaseMessage>> _handlers = new();
        private MessageBusAdapter _messageBusAdapter;

        public DatabaseServiceWorker(IDeviceValueChangeDataProvider deviceValueChangeDataProvider)
        {
            _deviceValueChangeDataProvider = deviceValueChangeDataProvider;

            // Telegrams are only stored, so they get no answer.
            _handlers[BelriniaTelegramMessage.MessageTopic] = message =>
            {
                _telegramsDataProvider.Add((BelriniaTelegramMessage)message);
                return null;
            };
            _handlers[GetTelegramsRequest.MessageTopic] = message => _telegramsDataProvider.GetAll((GetTelegramsRequest)message);
            _handlers[LoadUserSettingsFromDatabaseMessage.MessageTopic] = message => new LoadUserSettingsFromDatabaseResponse
            {
                RequestId = ((LoadUserSettingsFromDatabaseMessage)message).RequestId,
                UserSettings = _settingsProvider.LoadUserSettings()
            };
            _handlers[StoreUserSettingsInDatabaseMessage.MessageTopic] = message =>
            {
                var m = (StoreUserSettingsInDatabaseMessage)message;
                _settingsProvider.StoreUserSettings(m.UserSettings);
                return new StoreUserSettingsInDatabaseResponse { RequestId = m.RequestId };
            };
            _handlers[UpdateUserSettingsInDatabaseMessage.MessageTopic] = message =>
            {
                var m = (UpdateUserSettingsInDatabaseMessage)message;
                _settingsProvider.UpdateUserSettings(m.UserSettings);
                return new UpdateUserSettingsInDatabaseResponse { RequestId = m.RequestId };
            };
            RegisterProjectHandlers(_handlers);
        }

        partial void RegisterProjectHandlers(Dictionary<string, Func<BaseMessage, BaseMessage>> handlers);

        /// <summary>
        /// Installs the cleaning event, then connects to the bus at <paramref name="ipAddress"/> on the ZeroMQ ports of
        /// the services configuration and subscribes to the database topics.
        /// </summary>
        public void Initialize(IPAddress ipAddress)
        {
            _deviceValueChangeDataProvider.UpdateCleaningLimit(DeviceValueChangesLimit);

            var configuration = YouviServicesConfigurationManager.Read()
                ?? throw new InvalidOperationException("Services configuration not found: " + YouviServicesConfigurationManager.YouviServicesConfigurationFilePath);
            _messageBusAdapter = new MessageBusAdapter(ipAddress, configuration.ZeroMQSubPort, configuration.ZeroMQPubPort, false);
            _messageBusAdapter.MessageReceived += OnMessageReceived;
            foreach (var topic in _handlers.Keys)
                _messageBusAdapter.SubscribeToMessage(topic);
            Log.Info("DatabaseServiceWorker subscribed to {0} topics on {1}", _handlers.Count, ipAddress);
        }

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
        /// Runs one request through its provider and returns the answer; null for messages that get none.
        /// </summary>
        public BaseMessage Handle(BaseMessage message)
        {
            return _handlers.TryGetValue(message.Topic, out var handler) ? handler(message) : null;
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
