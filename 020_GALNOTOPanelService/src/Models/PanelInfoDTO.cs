/*
 * Carries one panel's identity, Windows version, free disk space, hardware scores and motherboard
 * details as plain settable properties.
 */
namespace GALNOTO.PanelService.Models;

public class PanelInfoDTO
{
    public string PanelId { get; set; }

    public string WindowsVersion { get; set; }

    public double FreeDiskSpace { get; set; }

    public double CPUScore { get; set; }

    public double MemoryScore { get; set; }

    public double GraphicsScore { get; set; }

    public double DiskScore { get; set; }

    /// <summary>
    /// Stored as given; nothing here derives it from the four scores above.
    /// </summary>
    public double AverageHardwareScore { get; set; }

    public string MotherboardManufacturer { get; set; }

    public string MotherboardModel { get; set; }
}
