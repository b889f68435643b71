/*
 * Ties each KNXTelegramCommand one-to-one to an Activity via its ActivityId foreign key; removing
 * the Activity cascades and removes the command too.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Logic.DAL.Model.Activities;

namespace GALNOTO.Logic.DAL.Configurations
{
    internal class KNXTelegramCommandConfiguration : IEntityTypeConfiguration<KNXTelegramCommand>
    {
        public void Configure(EntityTypeBuilder<KNXTelegramCommand> builder)
        {
            builder.HasOne(p => p.Activity).WithOne(p => p.KNXTelegramCommand).HasForeignKey<KNXTelegramCommand>(p => p.ActivityId).OnDelete(DeleteBehavior.Cascade);
        }
    }
}
