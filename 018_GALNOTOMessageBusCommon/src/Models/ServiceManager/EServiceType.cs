/*
 * Services the service manager can address, numbered 0 to 9 in declared order, with no aliases.
 */
namespace GALNOTO.MessageBus.Common.Models.ServiceManager
{
    public enum EServiceType
    {
        BelriniaRestService,
        KnxAdapterService,
        MessageBusService,
        WebMonitorService,
        LogicService,
        ServiceManagerService,
        DatabaseService,
        YouviMySqlService,
        YouviConfigurationService,
        PluginService
    }
}
