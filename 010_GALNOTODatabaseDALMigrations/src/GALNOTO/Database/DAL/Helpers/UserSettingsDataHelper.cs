// Maps the server settings between UserSettingsModel and youvi$settings (with its mail settings) plus
// knx_adapter$settings (with the chosen USB or TP-UART interface); SettingsProvider calls it and no file of the first
// commit holds it.
using System.Linq;
using System.Net;
using GALNOTO.Database.DAL.Models;
using GALNOTO.MessageBus.Common.Message;
using GALNOTO.MessageBus.Common.Message.Settings;
using GALNOTO.MessageBus.Common.Models.KnxConnection;
using GALNOTO.MessageBus.Common.Models.UserSettings;

namespace GALNOTO.Database.DAL.Helpers
{
    /// <summary>
    /// Copies server settings between UserSettingsModel and the youvi$settings and
    /// knx_adapter$settings entities. Creating and updating share the same private copy methods, so
    /// a new entity and an updated one receive exactly the same fields.
    /// </summary>
    internal class UserSettingsDataHelper
    {
        /// <summary>
        /// Ids of the knx_adapter$connection_type rows (Configurations/KnxAdapterConnectionTypeConfig.cs).
        /// </summary>
        private const int UsbConnectionTypeId = 0;
        private const int TpUartConnectionTypeId = 1;
        private const int IpConnectionTypeId = 4;

        /// <summary>
        /// Starts from an empty entity. Fields the copy does not set keep the entity's defaults.
        /// </summary>
        public YouviSettings MapYouviSettingsEntity(UserSettingsModel userSettings)
        {
            var entity = new YouviSettings();
            UpdateYouviSettings(entity, userSettings);
            return entity;
        }

        /// <summary>
        /// The interface lists of the new entity get a row only when the model carries USB or
        /// TP-UART settings.
        /// </summary>
        public KnxAdapterSettings MapKnxSettingsEntity(UserSettingsModel userSettings)
        {
            var entity = new KnxAdapterSettings();
            UpdateKnxAdapterSettings(entity, userSettings);
            return entity;
        }

        /// <summary>
        /// Updates tracked entities in place, and the caller saves both rows. An existing mail
        /// settings row is reused rather than a second one added.
        /// </summary>
        public void UpdateUserSettingsEntityProperties(YouviSettings youviSettings, KnxAdapterSettings knxAdapterSettings, UserSettingsModel userSettings)
        {
            UpdateYouviSettings(youviSettings, userSettings);
            UpdateKnxAdapterSettings(knxAdapterSettings, userSettings);
        }

        /// <summary>
        /// Reverse mapping. A bad stored IP address does not throw, because IPAddress.TryParse
        /// yields null. Location is always created, even when the city and both coordinates are
        /// null.
        /// </summary>
        public UserSettingsModel MapUserSettings(YouviSettings youviSettings, KnxAdapterSettings knxAdapterSettings)
        {
            // The connection type maps 0 to USB and 4 to IP. Every other stored id, including 1,
            // reads back as TP_UART. A null or empty physical address gives null; any other value
            // goes through PhysicalAddress.Parse.
            var model = new UserSettingsModel
            {
                YouviId = youviSettings.YouviId,
                ClientConfigurationId = youviSettings.ClientConfigurationId,
                ReleaseKey = youviSettings.ReleaseKey,
                YouviName = youviSettings.YouviName,
                Language = youviSettings.Language,
                IPAddress = IPAddress.TryParse(youviSettings.IPAddress, out var address) ? address : null,
                MinimalTemperature = youviSettings.MinimalTemperature,
                MaximalTemperature = youviSettings.MaximalTemperature,
                Location = new Location { CityName = youviSettings.CityName, Latitude = youviSettings.Latitude, Longitude = youviSettings.Longitude },
                PhysicalAddress = string.IsNullOrEmpty(knxAdapterSettings.PhysicalAddress) ? null : PhysicalAddress.Parse(knxAdapterSettings.PhysicalAddress),
                MulticastAddress = knxAdapterSettings.MulticastAddress,
                IsIPRouterEnabled = knxAdapterSettings.IsIPRouterEnabled,
                ConnectionType = knxAdapterSettings.KnxAdapterConnectionTypeId switch
                {
                    UsbConnectionTypeId => EConnectionType.USB,
                    IpConnectionTypeId => EConnectionType.IP,
                    _ => EConnectionType.TP_UART
                }
            };
            // Without a mail row, EmailSettings keeps whatever the model sets by itself.
            var mail = youviSettings.YouviEmailSettings;
            if (mail != null)
            {
                model.EmailSettings = new EmailSettingsModel
                {
                    EmailFrom = mail.EmailFrom,
                    EmailTo = mail.EmailTo,
                    SecurePassword = mail.SecurePassword,
                    SMTPServer = mail.SMTPServer,
                    Port = mail.Port,
                    UseSSL = mail.UseSSL,
                    EmailSendingTimeoutInMiliseconds = mail.EmailSendingTimeoutInMiliseconds
                };
            }
            // Only the first stored USB interface is read; the update path keeps at most one.
            var usb = knxAdapterSettings.KnxAdapterUsbDevices.FirstOrDefault();
            if (usb != null)
            {
                model.UsbSettings = new UsbInterfaceDevice
                {
                    VendorId = usb.VendorId,
                    ProductId = usb.ProductId,
                    ProductVersion = usb.ProductVersion,
                    ProductName = usb.ProductName,
                    Manufacturer = usb.Manufacturer,
                    SerialNumber = usb.SerialNumber,
                    DevicePath = usb.DevicePath,
                    TaldaLorSerialNumber = usb.TaldaLorSerialNumber,
                    TaldaLorDeviceIndex = usb.TaldaLorDeviceIndex
                };
            }
            // Only the port name is carried over, so the stored BaudRate is never read.
            var tpUart = knxAdapterSettings.KnxAdapterTpUartDevices.FirstOrDefault();
            if (tpUart != null)
                model.TpUartSettings = new TpInterfaceDevice { PortName = tpUart.ComPort };
            return model;
        }

        private static void UpdateYouviSettings(YouviSettings entity, UserSettingsModel userSettings)
        {
            entity.YouviId = userSettings.YouviId;
            entity.ClientConfigurationId = userSettings.ClientConfigurationId;
            entity.ReleaseKey = userSettings.ReleaseKey;
            entity.YouviName = userSettings.YouviName;
            entity.Language = userSettings.Language;
            // A null IP address clears the column. Otherwise the text form is stored; an IPv6
            // address in text form takes at most 45 characters and fits the varchar(50) column.
            entity.IPAddress = userSettings.IPAddress?.ToString();
            entity.MinimalTemperature = userSettings.MinimalTemperature;
            entity.MaximalTemperature = userSettings.MaximalTemperature;
            // A null Location leaves the stored city and coordinates unchanged rather than
            // clearing them.
            if (userSettings.Location != null)
            {
                entity.CityName = userSettings.Location.CityName;
                entity.Latitude = userSettings.Location.Latitude;
                entity.Longitude = userSettings.Location.Longitude;
            }
            // In the same way, null EmailSettings leaves any stored mail row untouched.
            if (userSettings.EmailSettings != null)
            {
                // Creates the mail row only when it is missing, so repeated saves keep updating
                // one row.
                entity.YouviEmailSettings ??= new YouviEmailSettings();
                entity.YouviEmailSettings.EmailFrom = userSettings.EmailSettings.EmailFrom;
                entity.YouviEmailSettings.EmailTo = userSettings.EmailSettings.EmailTo;
                entity.YouviEmailSettings.SecurePassword = userSettings.EmailSettings.SecurePassword;
                entity.YouviEmailSettings.SMTPServer = userSettings.EmailSettings.SMTPServer;
                entity.YouviEmailSettings.Port = userSettings.EmailSettings.Port;
                entity.YouviEmailSettings.UseSSL = userSettings.EmailSettings.UseSSL;
                entity.YouviEmailSettings.EmailSendingTimeoutInMiliseconds = userSettings.EmailSettings.EmailSendingTimeoutInMiliseconds;
            }
        }

        /// <summary>
        /// Keeps one USB and one TP-UART interface: the ones of <paramref name="userSettings"/> replace the stored ones.
        /// </summary>
        private static void UpdateKnxAdapterSettings(KnxAdapterSettings entity, UserSettingsModel userSettings)
        {
            // A null physical address is stored as null.
            entity.PhysicalAddress = userSettings.PhysicalAddress?.ToString();
            entity.MulticastAddress = userSettings.MulticastAddress;
            entity.IsIPRouterEnabled = userSettings.IsIPRouterEnabled;
            // Inverse of the read mapping: USB is stored as 0, IP as 4, and everything else as 1.
            // A TP_UART value written here therefore reads back as TP_UART.
            entity.KnxAdapterConnectionTypeId = userSettings.ConnectionType switch
            {
                EConnectionType.USB => UsbConnectionTypeId,
                EConnectionType.IP => IpConnectionTypeId,
                _ => TpUartConnectionTypeId
            };
            // Without USB settings in the model, the stored USB rows stay as they are. With them,
            // Clear followed by Add leaves exactly one row.
            if (userSettings.UsbSettings != null)
            {
                entity.KnxAdapterUsbDevices.Clear();
                entity.KnxAdapterUsbDevices.Add(new KnxAdapterUsbDevice
                {
                    VendorId = userSettings.UsbSettings.VendorId,
                    ProductId = userSettings.UsbSettings.ProductId,
                    ProductVersion = userSettings.UsbSettings.ProductVersion,
                    ProductName = userSettings.UsbSettings.ProductName,
                    Manufacturer = userSettings.UsbSettings.Manufacturer,
                    SerialNumber = userSettings.UsbSettings.SerialNumber,
                    DevicePath = userSettings.UsbSettings.DevicePath,
                    TaldaLorSerialNumber = userSettings.UsbSettings.TaldaLorSerialNumber,
                    TaldaLorDeviceIndex = userSettings.UsbSettings.TaldaLorDeviceIndex
                });
            }
            if (userSettings.TpUartSettings != null)
            {
                entity.KnxAdapterTpUartDevices.Clear();
                // Only ComPort is set on the new row; the model's TP-UART settings carry just
                // PortName.
                entity.KnxAdapterTpUartDevices.Add(new KnxAdapterTpUartDevice { ComPort = userSettings.TpUartSettings.PortName });
            }
        }
    }
}
