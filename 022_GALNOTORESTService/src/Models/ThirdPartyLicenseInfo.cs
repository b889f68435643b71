namespace GALNOTO.REST.Service.Models;

/// <summary>
/// Licence details for one third-party package shipped with the service.
/// </summary>
public class ThirdPartyLicenseInfo
{
    public string PackageId { get; set; }
    public string PackageVersion { get; set; }
    public string PackageProjectUrl { get; set; }
    public string Copyright { get; set; }
    public string Authors { get; set; } 
    public string License { get; set; } 
    public string LicenseUrl { get; set; }
    public int LicenseInformationOrigin { get; set; }
    
}
