/*
 * Maps each bus-monitor filter condition to its parent filter and to the filter column it tests,
 * as two required-by-key foreign keys. The condition table holds both keys, and each principal
 * exposes its conditions as a collection.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class BusMonitorFilterConditionConfig : IEntityTypeConfiguration<BusMonitorFilterCondition>
    {
        public void Configure(EntityTypeBuilder<BusMonitorFilterCondition> builder)
        {
            builder.HasOne(filter => filter.BusMonitorFilter)
                .WithMany(condition => condition.BusMonitorFilterConditions)
                .HasForeignKey(condition => condition.BusMonitorFilterId)
                .HasConstraintName("FK_NOTIFICATION;BusMonitorFilterCondition;;BusMonitorFilterId");

            builder.HasOne(conditionColumn => conditionColumn.BusMonitorFilterColumn)
                .WithMany(condition => condition.BusMonitorFilterConditions)
                .HasForeignKey(condition => condition.BusMonitorFilterColumnId)
                .HasConstraintName("FK_NOTIFICATION;BusMonitorFilterCondition;;BusMonitorFilterColumnId");
        }
    }
}
