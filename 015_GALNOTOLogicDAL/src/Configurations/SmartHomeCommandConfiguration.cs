/*
 * Maps SmartHomeCommand in the Entity Framework Core model as the dependent side of a one-to-one
 * link to Activity, keyed by ActivityId.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Logic.DAL.Model.Activities;

namespace GALNOTO.Logic.DAL.Configurations
{
    internal class SmartHomeCommandConfiguration : IEntityTypeConfiguration<SmartHomeCommand>
    {
        public void Configure(EntityTypeBuilder<SmartHomeCommand> builder)
        {
            // The foreign key lives on SmartHomeCommand, so deleting an Activity also deletes its
            // command row.
            builder.HasOne(x => x.Activity).WithOne(x => x.SmartHomeCommand)
                .HasForeignKey<SmartHomeCommand>(x => x.ActivityId)
                .OnDelete(DeleteBehavior.Cascade);
        }
    }
}
