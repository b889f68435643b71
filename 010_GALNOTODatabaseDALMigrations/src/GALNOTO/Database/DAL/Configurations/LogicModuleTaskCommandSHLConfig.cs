/*
 * Gives the SHL task command two many-to-one links: one to its owning logic module task and one to
 * an SHL device action.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    class LogicModuleTaskCommandSHLConfig : IEntityTypeConfiguration<LogicModuleTaskCommandSHL>
    {
        public void Configure(EntityTypeBuilder<LogicModuleTaskCommandSHL> builder)
        {
            // Both constraint names are written into migrations as given, so editing either one
            // renames that database foreign key.
            builder.HasOne(comm => comm.LogicModuleTask).WithMany(task => task.LogicModuleSHLTaskCommands).HasForeignKey(comm => comm.LogicModuleTaskId).HasConstraintName("FK_LogicModuleTaskCommandSHL_to_LogicModuleTask");
            // The lambda parameter is called task but stands for the ShlDeviceAction entity, whose
            // LogicModuleTaskCommandsSHL collection holds the commands that point at it.
            builder.HasOne(comm => comm.ShlDeviceAction).WithMany(task => task.LogicModuleTaskCommandsSHL).HasForeignKey(comm => comm.ShlDeviceActionId).HasConstraintName("FK_LogicModuleTaskCommandSHL_to_ShlDeviceAction");
        }
    }
}
