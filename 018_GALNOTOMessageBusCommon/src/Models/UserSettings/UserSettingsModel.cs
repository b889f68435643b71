// The settings of a YOUVI server (name, ids, language, KNX connection, mail, location and temperature limits), as
// 010 stores them in youvi$settings, youvi$email_settings and knx_adapter$settings.
using System;
using System.Net;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.Settings;
using GALNOTO.MessageBus.Common.Models.KnxConnection;
using Newtonsoft.Json;

namespace GALNOTO.MessageBus.Common.Models.UserSettings
{
    public class UserSettingsModel
    {
        public Guid YouviId { get; set; }
        public Guid ClientConfigurationId { get; set; }
        public Guid ReleaseKey { get; set; }
        public string YouviName { get; set; }
        public string Language { get; set; }
        [JsonConverter(typeof(Converters.IPAddressConverter))]
        public IPAddress IPAddress { get; set; }
        public PhysicalAddress PhysicalAddress { get; set; }
        public string MulticastAddress { get; set; }
        public bool IsIPRouterEnabled { get; set; }
        public EConnectionType ConnectionType { get; set; }
        public IPConnectionSettingsModel IpSettings { get; set; }
        public TpInterfaceDevice TpUartSettings { get; set; }
        public UsbInterfaceDevice UsbSettings { get; set; }
        public EmailSettingsModel EmailSettings { get; set; }
        public Location Location { get; set; }
        public double MinimalTemperature { get; set; }
        public double MaximalTemperature { get; set; }
        /// <summary>
        /// Set while a backup is being restored; not stored.
        /// </summary>
        public bool RestoreInProgress { get; set; }
    }

    public class EmailSettingsModel
    {
        public string EmailFrom { get; set; }
        public string EmailTo { get; set; }
        public string SecurePassword { get; set; }
        public string SMTPServer { get; set; }
        public int Port { get; set; }
        public bool UseSSL { get; set; }
        public int EmailSendingTimeoutInMiliseconds { get; set; }
    }

    /// <summary>
    /// Where the building is, for the weather forecast.
    /// </summary>
    public class Location
    {
        public string CityName { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
    }
}
