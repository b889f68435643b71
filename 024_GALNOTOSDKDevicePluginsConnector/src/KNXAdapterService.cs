/*
 * Relays KNX traffic between the shared MessageBusService singleton and adapter subscribers. The
 * constructor attaches to the bus's telegram and connection-state events and re-raises each with
 * this adapter as sender. Outgoing commands are validated before Send, while raw commands go
 * straight to SendRaw. Dispose detaches both handlers so the singleton stops referencing this
 * instance.
 */
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.SDK.DevicePlugins.Connector.Services;

namespace GALNOTO.SDK.DevicePlugins.Connector;

public class KNXAdapterService : IKNXAdapter, IDisposable
{
    private static readonly LogManagerFactory Log = LogManager.GetLogger<KNXAdapterService>();

    /// <summary>
    /// Nulled by Dispose, after which neither send method may be called.
    /// </summary>
    private MessageBusService _messageBusService;

    public KNXConnectionState ConnectionState
    {
        get;
        private set;
    }

    public event EventHandler<BelriniaTelegram> TelegramReceived;

    public event EventHandler<KNXConnectionState> ConnectionStateChanged;

    public KNXAdapterService()
    {
        _messageBusService = MessageBusService.Instance;
        _messageBusService.TelegramReceived += OnReceivedKnxCommand;
        _messageBusService.ConnectionStateChanged += OnKnxConnection;
    }

    private void OnKnxConnection(object sender, KNXConnectionState e)
    {
        // Copying the delegate first keeps a subscriber that leaves between the check and the call
        // from causing a null invocation.
        var handler = ConnectionStateChanged;
        if (handler == null)
        {
            return;
        }
        handler(this, e);
    }

    private void OnReceivedKnxCommand(object sender, BelriniaTelegram e)
    {
        var receivedHandler = TelegramReceived;
        if (receivedHandler == null)
        {
            return;
        }
        receivedHandler(this, e);
    }

    public void SendCommand(KNXCommandModel command)
    {
        ValidateCommand(command);
        _messageBusService.Send(command);
    }
    public void SendRawCommand(string destinationAddress, byte[] data, KnxCommandType knxCommandType)
    {
        if(knxCommandType == KnxCommandType.Read)
        {
            // A read carries no payload, so any caller data is replaced by a single zero byte.
            data = new byte[1];
        }
        _messageBusService.SendRaw(destinationAddress, data, knxCommandType);
    }

    private void ValidateCommand(KNXCommandModel command)
    {
        // Reads need a null or empty Value. Writes need a non-null Value, and a blank one only
        // passes when DatapointTypeNumber is exactly 1.001 or 5.004; e.g. Value " " with 5.001
        // throws.
        if(command.KnxCommandType == KnxCommandType.Read)
        {
            if(!string.IsNullOrEmpty(command.Value))
            {
                throw new Exception("Wert darf nur lehr sein für das Lesen");
            }
        }
        else if(command.Value == null || (command.Value.Trim() == "" && command.DatapointTypeNumber != "1.001" && command.DatapointTypeNumber != "5.004"))
        {
            throw new Exception("Wert darf nur lehr sein für das Lesen, oder der Datenpunkttypnumber muss 1.001 oder 5.004 sein bei einem Schreiben");
        }
    }

    #region IDisposable Support

    bool disposedValue = false;

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        // Makes every Dispose call after the first do nothing.
        if (!disposedValue)
        {
            if (disposing)
            {
                _messageBusService.TelegramReceived -= OnReceivedKnxCommand;
                _messageBusService.ConnectionStateChanged -= OnKnxConnection;
                _messageBusService = null;
                TelegramReceived = null;
                ConnectionStateChanged = null;
            }

            disposedValue = true;
        }
    }

    #endregion
}
