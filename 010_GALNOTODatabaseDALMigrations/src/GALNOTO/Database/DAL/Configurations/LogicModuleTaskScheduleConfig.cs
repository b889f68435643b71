/*
 * Ties each task schedule to one schedule type from the seeded lookup table, with many schedules
 * per type, through LogicModuleTaskScheduleTypeId.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    class LogicModuleTaskScheduleConfig : IEntityTypeConfiguration<LogicModuleTaskSchedule>
    {
        public void Configure(EntityTypeBuilder<LogicModuleTaskSchedule> builder)
        {
            // The explicit constraint name replaces EF Core's default foreign key name in
            // migrations.
            builder.HasOne(e => e.LogicModuleTaskScheduleType).WithMany(et => et.LogicModuleTaskSchedules).HasForeignKey(e => e.LogicModuleTaskScheduleTypeId).HasConstraintName("FK_LogicModuleTaskSchedule_to_LogicModuleTaskScheduleType");
        }
    }
}
