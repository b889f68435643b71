namespace GALNOTO.MessageBus.Common.Models.YouviUsers
{
    /// <summary>Whether a user may see (read) and operate (use) one smart-home device.</summary>
    public class YouviUserDevicePermissionModel
    {
        public string DeviceGuid { get; set; }
        public bool ReadPermission { get; set; }
        public bool UsePermission { get; set; }
    }
}
