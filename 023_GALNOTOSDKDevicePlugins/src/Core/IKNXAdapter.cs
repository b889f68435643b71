// SDK core, missing from the first commit: written from what 024 calls.
using GALNOTO.MessageBus.Common.Message.KnxConnection;
using GALNOTO.MessageBus.Common.Models;

namespace GALNOTO.SDK.DevicePlugins;

/// <summary>KNX access for plugins: group telegrams to and from the KNX adapter over the bus.</summary>
public interface IKNXAdapter
{
    KNXConnectionState ConnectionState { get; }

    event EventHandler<BelriniaTelegram> TelegramReceived;

    event EventHandler<KNXConnectionState> ConnectionStateChanged;

    void SendCommand(KNXCommandModel command);

    void SendRawCommand(string destinationAddress, byte[] data, KnxCommandType knxCommandType);
}

/// <summary>A group telegram to send: destination group address, datapoint type and value text.</summary>
public class KNXCommandModel
{
    public string DestinationAddress { get; set; }

    public string Value { get; set; }

    public string DatapointTypeNumber { get; set; }

    public KnxCommandType KnxCommandType { get; set; }
}
