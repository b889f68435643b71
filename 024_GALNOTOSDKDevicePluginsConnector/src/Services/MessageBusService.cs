/*
 * Links the plugin side to a local message bus through one lazily created, process-wide instance.
 * Building it reads the port settings, subscribes to three topics and at once asks for the OS
 * settings. Incoming messages are routed by topic: they raise TelegramReceived or
 * ConnectionStateChanged, or store the individual address from the settings reply. Send and
 * SendRaw both need that stored address, so until a settings reply arrives each call asks for the
 * settings again and fails. Dispose unhooks from the adapter, disposes it and clears both events.
 */
using Microsoft.Extensions.Logging;
using TaldaLor.Common.GroupAddress;
using TaldaLor.Common.Utils.CommonLogging;
using TaldaLor.Interface.Driver;
using System.Net;
using GALNOTO.MessageBus.Common;
using GALNOTO.MessageBus.Common.Extensions;
using GALNOTO.MessageBus.Common.Helpers;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using GALNOTO.MessageBus.Common.Message.Settings;
using GALNOTO.MessageBus.Common.Message.Telegram;
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.MessageBus.Common.Models.Discovery;

namespace GALNOTO.SDK.DevicePlugins.Connector.Services;

/// <summary>
/// Message bus service to send and receive messages over message bus.
/// </summary>
public class MessageBusService : IDisposable
{
    private static readonly LogManagerFactory logger = LogManager.GetLogger<MessageBusService>();

    /// <summary>
    /// The single instance is created on first use of Instance and stays for the life of the
    /// process; lockObject guards its creation.
    /// </summary>
    private static MessageBusService? instance;
    private static readonly object lockObject = new();

    /// <summary>
    /// KNX connection state of GALNOTO backend.
    /// </summary>
    public KNXConnectionState ConnectionState { get; private set; }

    /// <summary>
    /// Telegram received from GALNOTO backend.
    /// </summary>
    public event EventHandler<BelriniaTelegram>? TelegramReceived;

    /// <summary>
    /// KNX connection state changed from GALNOTO backend.
    /// </summary>
    public event EventHandler<KNXConnectionState>? ConnectionStateChanged;

    private MessageBusAdapter? messageBusAdapter;

    /// <summary>
    /// Source address put on every outgoing telegram. It stays null until the first settings
    /// response is handled, and both send paths refuse to run while it is null.
    /// </summary>
    private IndividualAddress? ifbAddress;

    private readonly string ipAddress = GALNOTO.MessageBus.Common.Constants.LocalHostName;

    private MessageBusService()
    {
        var galnotoConfig = YouviServicesConfigurationManager.Read();
        // The subscribe and publish ports come from the configuration read just above; the host is
        // always the local host constant.
        messageBusAdapter = new MessageBusAdapter(IPAddress.Parse(ipAddress), galnotoConfig.ZeroMQSubPort, galnotoConfig.ZeroMQPubPort, true);

        // The handler is attached before subscribing and before the settings request below is
        // sent, so a reply to that request reaches MessageReceived.
        messageBusAdapter.MessageReceived += MessageReceived;

        messageBusAdapter.SubscribeToMessage(BelriniaOsSettingsResponseMessage.MessageTopic);
        messageBusAdapter.SubscribeToMessage(BelriniaTelegramMessage.MessageTopic);
        messageBusAdapter.SubscribeToMessage(ConnectionStateMessage.MessageTopic);

        // The reply arrives later through MessageReceived and fills ifbAddress; until then the
        // address is still null.
        RequestBelriniaOsSettings();
    }

    private void RequestBelriniaOsSettings()
    {
        var requestMessage = new BelriniaOsSettingsRequestMessage();
        messageBusAdapter!.SendMessage(requestMessage);
    }

    public static MessageBusService Instance
    {
        get
        {
            // The check and the creation both run under the lock, so two threads reading Instance
            // at the same moment still build only one service.
            lock (lockObject)
            {
                instance ??= new MessageBusService()!;

                return instance;
            }
        }
    }

    /// <summary>
    /// Send command to GALNOTO backend.
    /// </summary>
    /// <param name="command"></param>
    public void Send(KNXCommandModel command)
    {
        // Any failure here, including a missing address, is only logged and swallowed, so the
        // caller gets no exception; SendRaw rethrows instead.
        try
        {
            ValidatePhysicalAddress();

            // The helper builds the whole message from the command's destination, value, datapoint
            // type and command type, with ifbAddress as the source and the SDK tag.
            var belriniaTelegramMessage = TelegramsServiceHelper.CreateTelegramMessage(command.DestinationAddress, command.Value,
            command.DatapointTypeNumber, command.KnxCommandType, ifbAddress, BelriniaTelegramSource.YOUVI_SDK);

            messageBusAdapter!.SendMessage(belriniaTelegramMessage);
        }
        catch (Exception ex)
        {
            logger.Error(ex.ToString());
        }
    }

    /// <summary>
    /// Send raw data to a group address of GALNOTO backend.
    /// </summary>
    /// <param name="destinationAddress"></param>
    /// <param name="data"></param>
    /// <param name="knxCommandType"></param>
    public void SendRaw(string destinationAddress, byte[] data, KnxCommandType knxCommandType)
    {
        try
        {
            ValidatePhysicalAddress();

            byte[] groupAddress = GroupAddressUtil.GetGroupAddress(destinationAddress);
            // An address that cannot be parsed throws here; the catch below logs it a second time
            // and then rethrows it to the caller.
            if (groupAddress is null)
            {
                string message = string.Format("Invalid group address {0}", destinationAddress);
                logger.Error(message);
                throw new Exception(message);
            }

            // Maps the caller's KnxCommandType to the telegram command type that the raw telegram
            // builder expects.
            TelegramCommandType telegramCommandType = TelegramsServiceHelper.GetTelegramCommandType(knxCommandType);

            var belriniaTelegramMessage = new BelriniaTelegramMessage(new BelriniaTelegram(TelegramsServiceHelper.CreateTelegram(groupAddress, telegramCommandType, data, ifbAddress), null),
            BelriniaTelegramSource.YOUVI_SDK);

            messageBusAdapter!.SendMessage(belriniaTelegramMessage);
        }
        catch (Exception ex)
        {
            logger.Error(ex.ToString());
            // A bare throw keeps the original stack trace for the caller.
            throw;
        }
    }

    private void ValidatePhysicalAddress()
    {
        if (ifbAddress is null)
        {
            string message = "PhysicalAddress is null waiting for PhysicalAddress from GALNOTO.Service.IPC";
            logger.Error(message);

            // The request is sent again on every failed call, so repeated send attempts keep
            // asking until a reply sets ifbAddress; the exception is still thrown for this call.
            RequestBelriniaOsSettings();
            throw new Exception(message);
        }
    }

    private void MessageReceived(object? sender, BaseMessage message)
    {
        if (message.Topic == BelriniaTelegramMessage.MessageTopic)
        {
            // A telegram-topic message that is not a BelriniaTelegramMessage is still raised, with
            // a null telegram, so subscribers must handle null.
            BelriniaTelegramMessage belriniaTelegramMessage = message as BelriniaTelegramMessage;
            BelriniaTelegram belriniaTelegram = belriniaTelegramMessage is null ? null : belriniaTelegramMessage.BelriniaTelegram;
            OnBelriniaTelegramReceived(belriniaTelegram);
        }
        else if (message.Topic == ConnectionStateMessage.MessageTopic)
        {
            var connectionStateMessage = message as ConnectionStateMessage;
            // The property is updated before the event is raised, so handlers that read
            // ConnectionState see the new value.
            ConnectionState = connectionStateMessage!.ConnectionState;
            OnConnectionStateMessageChanged(ConnectionState);
        }
        else if (message.Topic == BelriniaOsSettingsResponseMessage.MessageTopic)
        {
            OnBelriniaOsSettingsResposeReceived(message as BelriniaOsSettingsResponseMessage);
        }
    }

    private void OnBelriniaTelegramReceived(BelriniaTelegram? belriniaTelegram)
    {
        // The delegate is copied to a local so that an unsubscribe between the null check and the
        // call cannot leave a null to invoke.
        EventHandler<BelriniaTelegram>? onTelegramReceived = TelegramReceived;
        if (onTelegramReceived is not null)
        {
            onTelegramReceived(this, belriniaTelegram);
        }
    }

    private void OnConnectionStateMessageChanged(KNXConnectionState connectionState)
    {
        EventHandler<KNXConnectionState>? onKNXConnectionChanged = ConnectionStateChanged;
        if (onKNXConnectionChanged is not null)
        {
            onKNXConnectionChanged(this, connectionState);
        }
    }

    private void OnBelriniaOsSettingsResposeReceived(BelriniaOsSettingsResponseMessage? belriniaOsSettingsResponse)
    {
        // The first response always sets the address. Later responses replace it only when area,
        // line or device differ: a stored 1.1.5 with a reply of 1.1.7 gets a new object, and an
        // equal reply keeps the existing one.
        if (ifbAddress is null)
        {
            ifbAddress = to_IndividualAddress(belriniaOsSettingsResponse.PhysicalAddress);
        }
        else
        {
            if (ifbAddress.Area != belriniaOsSettingsResponse.PhysicalAddress.Area
                || ifbAddress.Line != belriniaOsSettingsResponse.PhysicalAddress.Line
                || ifbAddress.DeviceAddress != belriniaOsSettingsResponse.PhysicalAddress.DeviceAddress)
            {
                ifbAddress = to_IndividualAddress(belriniaOsSettingsResponse.PhysicalAddress);
            }
        }
    }

    /// <summary>
    /// Copies area, line and device from the bus message type into a new IndividualAddress.
    /// </summary>
    private IndividualAddress to_IndividualAddress(GALNOTO.MessageBus.Common.Message.PhysicalAddress physicalAddress)
    {
        return new IndividualAddress()
        {
            Area = physicalAddress.Area,
            Line = physicalAddress.Line,
            DeviceAddress = physicalAddress.DeviceAddress
        };
    }

    // see https://learn.microsoft.com/en-us/dotnet/standard/garbage-collection/implementing-dispose

    // To detect redundant calls
    private bool disposedValue;

    /// <summary>
    /// Dispose message bus service.
    /// </summary>
    /// <param name="disposing"></param>
    // This code added to correctly implement the disposable pattern.
    protected virtual void Dispose(bool disposing)
    {
        // The flag makes every Dispose call after the first do nothing.
        if (!disposedValue)
        {
            if (disposing)
            {
                if (messageBusAdapter is not null)
                {
                    // Unhooking before the adapter is disposed leaves the adapter holding no
                    // reference to this service's handler.
                    messageBusAdapter.MessageReceived -= MessageReceived;

                    messageBusAdapter.Dispose();

                    // Clearing the events drops the references to all subscribers held by this
                    // instance.
                    TelegramReceived = null;
                    ConnectionStateChanged = null;
                }
            }

            // The flag is set even when disposing is false, so the managed cleanup is never tried
            // later.
            disposedValue = true;
        }
    }

    #region IDisposable Support
    /// <summary>
    /// Dispose message bus service.
    /// </summary>
    public void Dispose()
    {
        // Do not change this code. Put cleanup code in Dispose(Boolean disposing) above.
        Dispose(true);
        // The class shown has no finalizer; the call keeps the standard pattern for derived types
        // that add one.
        GC.SuppressFinalize(this);
    }
    #endregion
}
