/*
 * License repository settings whose location joins the inherited _urlScheme, then the bearer and
 * host given to the constructor.
 */
using TaldaLor.LicenseManager.Config;

namespace GALNOTO.REST.Service.Models;

internal class LicenseSettings : RepositorySettings
{
    internal LicenseSettings(string bearer, string host)
    {
        _bearer = bearer;
        _host = host;
    }
    public string LicenseKey => "Youvi:License";

    /// <summary>
    /// The three parts are joined with no separator, so any delimiters must already be part of the
    /// values.
    /// </summary>
    public string LicenseLocation =>
        $"{_urlScheme}{_bearer}{_host}";
    
    private readonly string _bearer;
    private readonly string _host;
}
