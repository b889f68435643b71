/*
 * Ties a logic-state button setup one-to-one to its action button in the Entity Framework Core
 * model.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class ShlDeviceActionLogicStateButtonSetupConfig : IEntityTypeConfiguration<ShlDeviceActionLogicStateButtonSetup>
    {
        public void Configure(EntityTypeBuilder<ShlDeviceActionLogicStateButtonSetup> builder)
        {
            // Without HasConstraintName, EF Core would build the foreign key constraint name from
            // the table and column names.
            builder.HasOne(fk => fk.ShlActionButton)
            .WithOne(fk => fk.ActionLogicStateButtonSetup)
            .HasForeignKey<ShlDeviceActionLogicStateButtonSetup>(fk => fk.ShlActionButtonId)
            .HasConstraintName("ShlActionButtonRef_LogicState");
        }
    }
}
