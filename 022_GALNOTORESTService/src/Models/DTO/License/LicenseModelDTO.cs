/*
 * Pairs a display name with a LicenseModel from the license service library. Both are nullable and
 * stay null after the parameterless constructor. The other constructor sets them together.
 */
using TaldaLor.LicenseManager.LicenseService;

namespace GALNOTO.REST.Service.Models.DTO.License;

public class LicenseModelDTO
{
    private string? displayName;
    private LicenseModel? license;

    public string? DisplayName { get => displayName; set => displayName = value; }

    public LicenseModel? License { get => license; set => license = value; }

    public LicenseModelDTO()
    {
            
    }

    public LicenseModelDTO(string displayName, LicenseModel license)
    {
            DisplayName = displayName;
            License = license;
        }
}
