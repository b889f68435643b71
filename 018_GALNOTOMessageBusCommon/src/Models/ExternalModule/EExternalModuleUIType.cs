/*
 * UI kind of an external module; Web is an alias of WEB_PAGE.
 */
namespace GALNOTO.MessageBus.Common.Models.ExternalModule
{
    public enum EExternalModuleUIType
    {
        WEB_PAGE,
        APP,
        None,
        Web = WEB_PAGE
    }
}
