namespace GALNOTO.Logic.Service.Model.License;

/// <summary>
/// Licence types the logic service distinguishes; only the develop and unlimited licences allow the gated jobs.
/// </summary>
public enum LicenseTypes
{
    NONE,
    YOUVI_DEVELOP,
    YOUVI_UNLIMITED
}

/// <summary>
/// The licence as the REST service's api/v4/license returns it.
/// </summary>
public class LicenseModel
{
    public string Name { get; set; }
    public string ProductKey { get; set; }
    public LicenseTypes LicenseType { get; set; }
    public DateTime ExpirationDate { get; set; }
}
