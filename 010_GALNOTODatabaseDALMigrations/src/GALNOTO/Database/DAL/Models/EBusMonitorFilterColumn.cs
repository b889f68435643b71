// The columns a bus-monitor filter condition can test; the ids of the rows seeded into bus_monitor$filter_column
// (Configurations/BusMonitorFilterColumnConditionConfig.cs), which names them.
namespace GALNOTO.Database.DAL.Models;

public enum EBusMonitorFilterColumn
{
    DateTime = 1,
    Command,
    ObjectType,
    Address,
    Port,
    Timestamp,
    SourcePhase,
    DestinationPhase,
    Services,
    IsCommand,
    IsError
}
