// Message types the KNX adapter (014) subscribes to and answers that no file declared: written from 014's use.
using GALNOTO.MessageBus.Common.Models.KnxConnection;

namespace GALNOTO.MessageBus.Common.Message.KnxConnection
{
    /// <summary>Moves the KNXnet/IP side of the adapter's router to the given local address.</summary>
    public class OpenKnxConnectionIPMessage : BaseMessage
    {
        public const string MessageTopic = "OpenKnxConnectionIP";
        public string IPAddress { get; set; }
        public override string Topic => MessageTopic;
        public override string SerializeMessage() { return ObjectSerializer.SerializeObject(this); }
    }

    /// <summary>Asks the adapter to reconnect with the stored OS settings.</summary>
    public class ReconnectMessage : BaseMessage
    {
        public const string MessageTopic = "Reconnect";
        public override string Topic => MessageTopic;
        public override string SerializeMessage() { return ObjectSerializer.SerializeObject(this); }
    }

    /// <summary>Asks the adapter to reopen its KNX connection on the given USB interface.</summary>
    public class RestartUSBConnectionMessage : BaseMessage
    {
        public const string MessageTopic = "RestartUSBConnection";
        public UsbInterfaceDevice UsbInterface { get; set; }
        public override string Topic => MessageTopic;
        public override string SerializeMessage() { return ObjectSerializer.SerializeObject(this); }
    }

    /// <summary>Asks which local IP address the router's KNXnet/IP side uses; answered by SelectedIpInterfaceMessage.</summary>
    public class GetSelectedIpInterfaceMessage : BaseMessage
    {
        public const string MessageTopic = "GetSelectedIpInterface";
        public override string Topic => MessageTopic;
        public override string SerializeMessage() { return ObjectSerializer.SerializeObject(this); }
    }

    /// <summary>Selects the local IP address of the router's KNXnet/IP side.</summary>
    public class SetSelectedIpInterfaceMessage : BaseMessage
    {
        public const string MessageTopic = "SetSelectedIpInterface";
        public string IPAddress { get; set; }
        public override string Topic => MessageTopic;
        public override string SerializeMessage() { return ObjectSerializer.SerializeObject(this); }
    }

    /// <summary>The local IP address of the router's KNXnet/IP side.</summary>
    public class SelectedIpInterfaceMessage : BaseMessage
    {
        public const string MessageTopic = "SelectedIpInterface";
        public string IPAddress { get; set; }
        public override string Topic => MessageTopic;
        public override string SerializeMessage() { return ObjectSerializer.SerializeObject(this); }
    }

    /// <summary>Asks for the router's KNXnet/IP routing multicast address; answered by KnxIPRoutingMulticastAddressMessage.</summary>
    public class GetKnxIPRoutingMulticastAddressMessage : BaseMessage
    {
        public const string MessageTopic = "GetKnxIPRoutingMulticastAddress";
        public override string Topic => MessageTopic;
        public override string SerializeMessage() { return ObjectSerializer.SerializeObject(this); }
    }

    /// <summary>Sets the router's KNXnet/IP routing multicast address.</summary>
    public class SetKnxIPRoutingMulticastAddressMessage : BaseMessage
    {
        public const string MessageTopic = "SetKnxIPRoutingMulticastAddress";
        public string MulticastAddress { get; set; }
        public override string Topic => MessageTopic;
        public override string SerializeMessage() { return ObjectSerializer.SerializeObject(this); }
    }

    /// <summary>The router's KNXnet/IP routing multicast address.</summary>
    public class KnxIPRoutingMulticastAddressMessage : BaseMessage
    {
        public const string MessageTopic = "KnxIPRoutingMulticastAddress";
        public string MulticastAddress { get; set; }
        public override string Topic => MessageTopic;
        public override string SerializeMessage() { return ObjectSerializer.SerializeObject(this); }
    }
}
