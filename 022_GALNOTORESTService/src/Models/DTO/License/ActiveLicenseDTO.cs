/*
 * Carries a license key, a product key and a hardware key as nullable strings. The parameterless
 * constructor leaves all three null, so a serializer can fill them. The other constructor takes
 * non-nullable strings and assigns them through the properties.
 */
using TaldaLor.LicenseManager.LicenseService;
using System.ComponentModel.DataAnnotations;

namespace GALNOTO.REST.Service.Models.DTO.License;

public class ActiveLicenseDTO
{
    private string? licenseKey;
    private string? productKey;
    private string? hardwareKey;

    public string? LicenseKey { get => licenseKey; set => licenseKey = value; }

    public string? ProductKey { get => productKey; set => productKey = value; }

    public string? HardwareKey { get => hardwareKey; set => hardwareKey = value; }

    public ActiveLicenseDTO()
    {
            
    }

    public ActiveLicenseDTO(string licenseKey, string productKey, string hardwareKey)
    {
            LicenseKey = licenseKey;
            ProductKey = productKey;
            HardwareKey = hardwareKey;
        }

}
