/*
 * Carries the full system settings over the bus: language, temperature limits, an id and name, the
 * IP address, a release key, a connection type with its IP, USB and TP-UART settings objects,
 * physical and multicast addresses, and an IP-router flag. The three settings objects are stored
 * side by side beside ConnectionType, and any of them may be null. The parameterless constructor
 * leaves every reference null, while the full constructor fills every property and puts a fresh
 * PhysicalAddress in place of a null one. ToString renders a multi-line summary.
 */
using System;
using System.Net;
using GALNOTO.MessageBus.Common.Models.KnxConnection;

namespace GALNOTO.MessageBus.Common.Message.Settings
{
    public class BelriniaOsSettingsResponseMessage : BaseMessage
    {
        public const string MessageTopic = "BelriniaOsSettingsResponse";
        public string Language { get; set; }
        public double MinimalTemperature { get; set; }
        public double MaximalTemperature { get; set; }
        public Guid YouviId { get; set; }
        public string YouviName { get; set; }
        public IPAddress IPAddress { get; set; }
        public Guid ReleaseKey { get; set; }

        public EConnectionType ConnectionType { get; set; }

        public IPConnectionSettingsModel IPSettings { get; set; }

        public global::GALNOTO.MessageBus.Common.Models.KnxConnection.UsbInterfaceDevice UsbSettings { get; set; }
        
        public global::GALNOTO.MessageBus.Common.Models.KnxConnection.TpInterfaceDevice TpUartSettings { get; set; }

        public PhysicalAddress PhysicalAddress { get; set; }

        public string MulticastAddress { get; set; }

        public bool IsIpRouterOn { get; set; }

        /// <summary>
        /// Leaves PhysicalAddress and every other reference null, unlike the full constructor, so
        /// properties must be set afterwards.
        /// </summary>
        public BelriniaOsSettingsResponseMessage()
        {
        }

        public BelriniaOsSettingsResponseMessage(
            string language,
            Guid youviId,
            string youviName,
            IPAddress ipAddress,
            global::GALNOTO.MessageBus.Common.Models.KnxConnection.TpInterfaceDevice tpUartSettings,
            EConnectionType connectioType,
            IPConnectionSettingsModel ipConnectionSettings,
            global::GALNOTO.MessageBus.Common.Models.KnxConnection.UsbInterfaceDevice usbConnectionSettings,
            PhysicalAddress physicalAddress,
            string multicastAddress, double minimalTemperature, double maximalTemperature, bool isIpRouterOn, Guid releaseKey)
        {
            Language = language;
            IPAddress = ipAddress;
            YouviName = youviName;
            TpUartSettings = tpUartSettings;
            UsbSettings = usbConnectionSettings;
            ConnectionType = connectioType;
            IPSettings = ipConnectionSettings;
            YouviId = youviId;
            // A null physical address is replaced by a default-constructed PhysicalAddress, so
            // this constructor never leaves the property null; how that default prints depends on
            // PhysicalAddress itself.
            PhysicalAddress = physicalAddress ?? new PhysicalAddress();
            MulticastAddress = multicastAddress;
            MinimalTemperature = minimalTemperature;
            MaximalTemperature = maximalTemperature;
            IsIpRouterOn = isIpRouterOn;
            ReleaseKey = releaseKey;
        }

        public override string Topic
        {
            get { return MessageTopic; }
        }

        public override string SerializeMessage()
        {
            return ObjectSerializer.SerializeObject(this);
        }

        public override string ToString()
        {
            // Null TP-UART, USB or IP settings print as empty lines because of the ?. operators.
            // The temperature limits, IP address, router flag and release key are not printed.
            return $"{nameof(BelriniaOsSettingsResponseMessage)}" + System.Environment.NewLine +
                   $"Language: {Language}" + System.Environment.NewLine +
                   $"YouviId: {YouviId}" + System.Environment.NewLine +
                   $"YouviName: {YouviName}" + System.Environment.NewLine +
                   $"Connection-Type: {ConnectionType}" + System.Environment.NewLine +
                   $"{TpUartSettings?.ToString()}{System.Environment.NewLine}" +
                   $"{UsbSettings?.ToString()}{System.Environment.NewLine}" +
                   $"{IPSettings?.ToString()}{System.Environment.NewLine}" +
                   $"PhysicalAddress: {PhysicalAddress}" + System.Environment.NewLine +
                   $"MulticastAddress: {MulticastAddress}";
        }
    }
}
