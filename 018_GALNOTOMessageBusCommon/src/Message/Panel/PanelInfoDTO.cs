/*
 * Plain data holder for one panel: its id, OS version, free disk space, per-component hardware
 * scores plus an average, and motherboard details. AverageHardwareScore is stored as given and is
 * not computed here.
 */
namespace GALNOTO.MessageBus.Common.Message.Panel
{
    public class PanelInfoDTO
    {
        public string PanelId { get; set; }
        public string WindowsVersion { get; set; }
        public double FreeDiskSpace { get; set; }
        public double CPUScore { get; set; }
        public double MemoryScore { get; set; }
        public double GraphicsScore { get; set; }
        public double DiskScore { get; set; }
        public double AverageHardwareScore { get; set; }
        public string MotherboardManufacturer { get; set; }
        public string MotherboardModel { get; set; }
    }
}
