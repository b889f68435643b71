/*
 * Raises the service's events, sends messages and tears down the shared _messageBus field. After
 * Dispose the field is null, so GetMessageBusConnectionState must not be called afterwards.
 */
using System;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.Database;
using TaldaLor.Common.Utils.CommonLogging;
namespace GALNOTO.REST.Service.Services.MessageBus
{
    public partial class MessageBusService : IMessageBusService, IDisposable
    {
        private void DoTelegramsQueryCompleted(GetTelegramsResponse e)
        {
            // The delegate is copied to a local before the null check, so an unsubscribe on
            // another thread cannot leave a null delegate to be invoked.
            var handler = _telegramsQueryCompleted;
            if (handler == null)
                return;
            handler(this, e);
        }

        private void DoDatabaseQueryCompleted(DatabaseQueryCompletedResponse e)
        {
            var handler = _databaseQueryCompleted;
            if (handler == null)
                return;
            handler(this, e);
        }
        private void DoUserSettingsRequested()
        {
            var handler = UserSettingsRequested;
            if (handler == null)
                return;
            handler(this, EventArgs.Empty);
        }


        public MessageBusConnectionState GetMessageBusConnectionState()
        {
            // The ! only silences the compiler; a null field still throws here.
            return _messageBus!.MessageBusConnectionState;
        }
        public void Send(BaseMessage msg)
        {
            try
            {
                _messageBus!.SendMessage(msg);
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so callers get no sign that sending failed.
                _log.Error("Exception sending BaseMessage over MessageBus!", ex);
            }
        }

        private void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    _messageBus!.Dispose();
                    // Removing the handler drops the bus's reference to this service.
                    _messageBus.MessageReceived -= MessageBusAdapter_MessageReceived;
                    _messageBus = null;
                }

                // The flag is set in both branches, so repeated Dispose calls do nothing.
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Ändern Sie diesen Code nicht. Fügen Sie Bereinigungscode in der Methode "Dispose(bool disposing)" ein.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
