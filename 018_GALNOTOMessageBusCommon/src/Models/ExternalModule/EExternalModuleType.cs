/*
 * Kinds of external module, all with distinct values; PROCESS is zero.
 */
namespace GALNOTO.MessageBus.Common.Models.ExternalModule
{
    public enum EExternalModuleType
    {
        PROCESS,
        APP,
        WIDGET,
        RestApi,
        Synapse,
        WebURL,
        UI
    }
}
