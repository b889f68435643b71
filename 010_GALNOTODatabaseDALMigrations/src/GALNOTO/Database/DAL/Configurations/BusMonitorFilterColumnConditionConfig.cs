/*
 * Seeds the lookup table of bus-monitor filter columns with one fixed row per column, so
 * conditions can refer to columns by a stable key. Each row's key is the matching enum value cast
 * to int, and its Name is the column's text label. Entity Framework Core applies these rows
 * through migrations.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class BusMonitorFilterColumnConditionConfig : IEntityTypeConfiguration<BusMonitorFilterColumn>
    {
        public void Configure(EntityTypeBuilder<BusMonitorFilterColumn> builder)
        {
            // HasData needs explicit key values, so the enum supplies them. If an enum value is
            // renumbered or a call is added or removed, the model differs from the last snapshot,
            // and the next migration updates, inserts or deletes the seeded rows.
            builder.HasData(new BusMonitorFilterColumn { Id = (int)EBusMonitorFilterColumn.DateTime, Name = "DateTime" });

            // Each call adds one row. Two entries that cast to the same integer would collide on
            // the key when the model is built.
            builder.HasData(new BusMonitorFilterColumn{ Id = (int)EBusMonitorFilterColumn.Command, Name = "Command" });
            builder.HasData(new BusMonitorFilterColumn{ Id = (int)EBusMonitorFilterColumn.ObjectType, Name = "ObjectType"});
            builder.HasData(new BusMonitorFilterColumn{ Id = (int)EBusMonitorFilterColumn.Address, Name = "Address"});
            builder.HasData(new BusMonitorFilterColumn{ Id = (int)EBusMonitorFilterColumn.Port, Name = "Port"});
            builder.HasData(new BusMonitorFilterColumn { Id = (int)EBusMonitorFilterColumn.Timestamp, Name = "Timestamp" });
            builder.HasData(new BusMonitorFilterColumn{ Id = (int)EBusMonitorFilterColumn.SourcePhase, Name = "SourcePhase"});
            builder.HasData(new BusMonitorFilterColumn{ Id = (int)EBusMonitorFilterColumn.DestinationPhase, Name = "DestinationPhase"});
            builder.HasData(new BusMonitorFilterColumn{ Id = (int)EBusMonitorFilterColumn.Services, Name = "Services"});
            builder.HasData(new BusMonitorFilterColumn{ Id = (int)EBusMonitorFilterColumn.IsCommand, Name = "IsCommand"});
            builder.HasData(new BusMonitorFilterColumn{ Id = (int)EBusMonitorFilterColumn.IsError, Name = "IsError"});
        }
    }
}
