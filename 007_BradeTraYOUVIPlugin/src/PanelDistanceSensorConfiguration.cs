/*
 * Configures a binary device as a panel presence sensor. The constructor sets its device type to
 * wall-mounted presence sensor, and the properties hold the panel IP address, port and id, which
 * PanelDistanceSensor copies when it is built. The address and port carry labels for three
 * languages.
 */
using System;
using GALNOTO.SDK.DevicePlugins.Attributes;
using GALNOTO.SDK.DevicePlugins.Devices.Sensors.Binary;

namespace BradeTra.YOUVI.Plugin
{
    public class PanelDistanceSensorConfiguration : BinaryDeviceConfiguration
    {
        public PanelDistanceSensorConfiguration()
        {
            // Registered by the plugin as the panel's presence sensor.
            DeviceType = GALNOTO.SDK.DevicePlugins.Devices.EDeviceType.WallMountedPresenceSensor;
        }

        /// <summary>
        /// IP Address of the panel
        /// </summary>
        private string _panelIpAddress;

        /// <summary>
        /// Port of the panel
        /// </summary>
        private int _panelPort;

        /// <summary>
        /// Panel Id
        /// </summary>
        private Guid _panelId;

        [Translation("en", "Panel Ip address")]
        [Translation("de", "Panel Ip address")]
        [Translation("fr", "Panel Ip address")]
        public string PanelIpAddress
        {
            get => _panelIpAddress;
            set => _panelIpAddress = value;
        }

        [Translation("en", "Panel port")]
        [Translation("de", "Panel port")]
        [Translation("fr", "Panel port")]
        public int PanelPort
        {
            get => _panelPort;
            set => _panelPort = value;
        }

        /// <summary>
        /// Setters store values unchecked, and unlike the address and port, PanelId has no
        /// Translation attributes.
        /// </summary>
        public Guid PanelId
        {
            get => _panelId;
            set => _panelId = value;
        }
    }
}
