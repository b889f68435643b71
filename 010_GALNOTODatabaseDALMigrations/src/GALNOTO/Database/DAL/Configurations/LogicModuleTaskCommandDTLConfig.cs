/*
 * Maps DTL task commands to their owning logic module task, many commands per task, through the
 * LogicModuleTaskId foreign key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    class LogicModuleTaskCommandDTLConfig : IEntityTypeConfiguration<LogicModuleTaskCommandDTL>
    {
        public void Configure(EntityTypeBuilder<LogicModuleTaskCommandDTL> builder)
        {
            // Setting the constraint name fixes the foreign key name in migrations in place of EF
            // Core's generated one.
            builder.HasOne(comm => comm.LogicModuleTask).WithMany(task => task.LogicModuleDTLTaskCommands).HasForeignKey(comm => comm.LogicModuleTaskId).HasConstraintName("FK_LogicModuleTaskCommandDTL_to_LogicModuleTask");
        }
    }
}
