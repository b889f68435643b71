/*
 * Plugin authorization style: OAuth code flow or free parameters.
 */
namespace GALNOTO.MessageBus.Common.Models.Plugins
{
    public enum EAuthType
    {
        OAuthCodeType,
        FreeParams
    }
}
