using GALNOTO.MessageBus.Common;
using CommunityToolkit.Mvvm.ComponentModel;
using TaldaLor.SystemConfiguration.App.Helpers;
using System;
using System.Text;

namespace TaldaLor.SystemConfiguration.App.Models.Discovery
{
    /// <summary>
    /// Class for YOUVIOS INFO messages
    /// </summary>
    public class YouviOsInformation : ObservableRecipient
    {
        /// <summary>
        /// Every instance built by the default constructor reports this value until VersionNumber
        /// is overwritten. Change it when the discovery structure changes.
        /// </summary>
        private const int CurrentVersionNumber = 10;
        private bool isConnected;

        /// <summary>
        /// Default constructor
        /// </summary>
        public YouviOsInformation()
        {
            VersionNumber = CurrentVersionNumber;
        }

        /// <summary>
        /// Systemd services which are running on the control panel
        /// </summary>
        public YouviServicesConfiguration ServicesConfiguration { get; set; }

        /// <summary>
        /// Version number for discovery, if structure changes
        /// </summary>
        public int VersionNumber { get; set; }
        /// <summary>
        /// The IP address (IpV4) of the INSTABUS EIB/KNX YOUVI
        /// </summary>
        public string IpAddress { get; set; }
        /// <summary>
        /// OBSOLETE, not used yet
        /// </summary>
        public bool IsManuallyAdded { get; set; }
        /// <summary>
        /// ProjectId of KNX project
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// OBSOLETE, not used! Name of KNX project
        /// </summary>
        public string Name { get; set; }
        public string MachineName { get; set; }
        /// <summary>
        /// OBSOLETE, not used! Last client key (configuration) connected
        /// </summary>
        public Guid ClientConfigurationId { get; set; }
        /// <summary>
        /// Used for test setups
        /// </summary>
        public bool IsPreview { get; set; }
        /// <summary>
        /// Is this instance connected to the control panel
        /// </summary>
        public bool IsConnected
        {
            get => isConnected;
            set
            {
                // PropertyChanged is raised only on a real change. Setting the same value again
                // does not notify bindings.
                if (isConnected !=  value) 
                {
                    isConnected = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Encode a YouviOsInformation instance as json to byte array
        /// </summary>
        /// <returns>json as byte array</returns>
        public byte[] Encode()
        {
            // Must use the same encoding as Decode. Otherwise bytes produced here will not read
            // back there.
            return Encoding.GetEncoding("UTF-8").GetBytes(ObjectSerializer.SerializeObject(this));
        }

        /// <summary>
        /// Decode json as byte array to YouviOsInformation instance
        /// </summary>
        /// <param name="message">YouviOsInformation instance as json</param>
        /// <returns>YouviOsInformation instance</returns>
        public static YouviOsInformation Decode(byte[] message)
        {
            // A null message makes GetString throw ArgumentNullException before any
            // deserialization happens.
            return ObjectSerializer.DeserializeObject<YouviOsInformation>(Encoding.GetEncoding("UTF-8").GetString(message));
        }

        /// <summary>
        /// Data instance to readable string
        /// </summary>
        /// <returns>Data as string</returns>
        public override string ToString()
        {
            // A null ServicesConfiguration, Name or IpAddress prints as empty text.
            return $"YouviOsInformation, Ip address:{IpAddress}, Id:{Id}, Name:{Name}, Machine name:{MachineName}, YouviServicesConfiguration:{ServicesConfiguration}";
        }
    }
}
