/*
 * Entity row holding a device name and an integer change value, keyed by Id.
 */
#nullable disable

namespace GALNOTO.Database.DAL.Models
{
    public partial class DeviceValueChange
    {
        public int Id { get; set; }
        public string DeviceName { get; set; }
        public int ChangeValue { get; set; }
    }
}
