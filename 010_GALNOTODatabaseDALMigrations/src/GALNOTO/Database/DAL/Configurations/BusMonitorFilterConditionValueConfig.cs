/*
 * Maps each filter-condition value to its owning condition for Entity Framework Core, giving the
 * foreign key constraint and its index fixed names so migrations emit them as written rather than
 * convention-derived names.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    class BusMonitorFilterConditionValueConfig : IEntityTypeConfiguration<BusMonitorFilterConditionValue>
    {
        public void Configure(EntityTypeBuilder<BusMonitorFilterConditionValue> builder)
        {
            // Each value row points at one condition through BusMonitorFilterConditionId, and that
            // condition lists its values in BusMonitorFilterConditionValues.
            builder.HasOne(_ => _.BusMonitorFilterCondition)
               .WithMany(_ => _.BusMonitorFilterConditionValues)
               .HasForeignKey(_ => _.BusMonitorFilterConditionId)
               .HasConstraintName("FK_FilterConditionValue_BusMonitorFilterCondition");

            builder.HasIndex(_ => _.BusMonitorFilterConditionId, "FK_BusMonitorFilterConditionId_idx");
        }
    }
}
