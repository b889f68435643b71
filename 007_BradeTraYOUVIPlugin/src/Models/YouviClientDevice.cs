/*
 * Base model for a client device: a string id, a display name and an EYouviClientDeviceType value.
 * YouviClientPanelDevice extends it.
 */
using GALNOTO.MessageBus.Common.Models;
using GALNOTO.SDK.DevicePlugins.Devices;

namespace BradeTra.YOUVI.Plugin.Models
{
    public class YouviClientDevice
    {
        private string _id;
        private string _name;
        private EYouviClientDeviceType _type;

        public string Id { get => _id; set => _id = value; }
        public string Name { get => _name; set => _name = value; }
        public EYouviClientDeviceType Type { get => _type; set => _type = value; }
    }
}
