/*
 * Bus monitor table columns used by filter settings, numbered 0 to 10 in declared order.
 */
namespace GALNOTO.MessageBus.Common.Models.FilterSettings
{
    public enum EBusMonitorColumns
    {
        DateTime,
        Service,
        Priority,
        Repeat,
        Route,
        SourceAddress,
        DestinationAddress,
        DestinationDescription,
        Data,
        Value,
        SerialNumber
    }
}
