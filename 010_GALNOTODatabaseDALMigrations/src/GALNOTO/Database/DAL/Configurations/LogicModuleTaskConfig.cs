/*
 * Links each logic module task to at most one schedule, with the schedule as the dependent side.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    class LogicModuleTaskConfig : IEntityTypeConfiguration<LogicModuleTask>
    {
        public void Configure(EntityTypeBuilder<LogicModuleTask> builder)
        {
            // A one-to-one link needs the generic HasForeignKey so EF Core knows which end holds
            // the key column.
            builder.HasOne(t => t.LogicModuleTaskSchedule).WithOne(ts => ts.LogicModuleTask).HasForeignKey<LogicModuleTaskSchedule>(ts => ts.LogicModuleTaskId).HasConstraintName("FK_LogicModuleTask_to_LogicModuleTaskSchedule");
        }
    }
}
