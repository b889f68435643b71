namespace GALNOTO.PanelService.Models.PanelInfo;

/// <summary>
/// Describes the panel for clients: versions and CO2 reading come from the caller, hardware
/// identity from HardwareChecker.
/// </summary>
public class AppInfo
{
    /// <summary>
    /// Gets the firmware version of the device.
    /// </summary>
    public string FirmwareVersion { get; set; }
    
    /// <summary>
    /// Gets the software version of the device.
    /// </summary>
    public string SoftwareVersion { get; set; }

    /// <summary>
    /// Get the CO2 sensor value of the device.
    /// </summary>
    public double CO2 { get; set; }
    
    /// <summary>
    /// Get the Systemmodel of the device.
    /// </summary>
    public string Systemmodel { get; set; }
    
    /// <summary>
    /// Get the SystemManufacturer of the device.
    /// </summary>
    public string SystemManufacturer { get; set; }
    
    /// <summary>
    /// Get the SystemVersion of the device.
    /// </summary>
    public string SystemVersion { get; set; }
    
    /// <summary>
    /// Get the SystemFamily of the device.
    /// </summary>
    public string SystemFamily { get; set; }
    
    /// <summary>
    /// Get the SystemSKU of the device.
    /// </summary>
    public string SystemSKU { get; set; }
    
    /// <summary>
    /// The CO2 value is stored unchanged, with no range check or unit conversion.
    /// </summary>
    public AppInfo(string firmwareVersion, string softwareVersion,double cO2)
    {
        FirmwareVersion = firmwareVersion;
        SoftwareVersion = softwareVersion;
        this.CO2 = cO2;
        // Hardware fields are read from HardwareChecker when the object is built, so a later
        // change there does not show in an existing instance.
        Systemmodel = Helpers.HardwareChecker.SystemModel;
        SystemVersion= Helpers.HardwareChecker.SystemVersion;
        SystemManufacturer= Helpers.HardwareChecker.SystemManufacturer;
        SystemFamily= Helpers.HardwareChecker.SystemFamily;
        SystemSKU= Helpers.HardwareChecker.SystemSKU;
    }
}
