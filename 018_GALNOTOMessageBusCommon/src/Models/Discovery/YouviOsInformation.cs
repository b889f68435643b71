/*
 * Describes the answer a YOUVI gives to discovery and converts it to and from UTF-8 JSON bytes
 * through ObjectSerializer. Encode on one side and Decode on the other carry the whole object,
 * including the structure version.
 */
using System;
using System.Text;

namespace GALNOTO.MessageBus.Common.Models.Discovery
{
    /// <summary>
    /// What a YOUVI answers to a discovery request.
    /// </summary>
    public class YouviOsInformation
    {
        /// <summary>
        /// Change it when the discovery structure changes.
        /// </summary>
        private const int CurrentVersionNumber = 10;

        public YouviOsInformation()
        {
            // Every new instance starts with the current structure version, 10, so an encoded
            // answer carries that number.
            VersionNumber = CurrentVersionNumber;
        }

        public YouviServicesConfiguration ServicesConfiguration { get; set; }

        public int VersionNumber { get; set; }

        public string IpAddress { get; set; }

        public bool IsManuallyAdded { get; set; }

        public Guid Id { get; set; }

        public string Name { get; set; }

        public string MachineName { get; set; }

        public Guid ClientConfigurationId { get; set; }

        public bool IsPreview { get; set; }

        public bool IsConnected { get; set; }

        /// <summary>
        /// Encode as UTF-8 JSON.
        /// </summary>
        public byte[] Encode()
        {
            return Encoding.UTF8.GetBytes(ObjectSerializer.SerializeObject(this));
        }

        /// <summary>
        /// Decode UTF-8 JSON.
        /// </summary>
        public static YouviOsInformation Decode(byte[] message)
        {
            // A null message throws from Encoding.GetString before any deserializing happens.
            return ObjectSerializer.DeserializeObject<YouviOsInformation>(Encoding.UTF8.GetString(message));
        }

        public override string ToString()
        {
            // Prints ServicesConfiguration through its own ToString, or nothing when it is null.
            return $"YouviOsInformation, Ip address:{IpAddress}, Id:{Id}, Name:{Name}, Machine name:{MachineName}, YouviServicesConfiguration:{ServicesConfiguration}";
        }
    }
}
