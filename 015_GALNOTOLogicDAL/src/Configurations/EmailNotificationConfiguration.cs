/*
 * Maps EmailNotification as the dependent of a one-to-one link to Activity through ActivityId, so
 * deleting an Activity also deletes its notification.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Logic.DAL.Model.Activities;

namespace GALNOTO.Logic.DAL.Configurations
{
    internal class EmailNotificationConfiguration : IEntityTypeConfiguration<EmailNotification>
    {
        public void Configure(EntityTypeBuilder<EmailNotification> builder)
        {
            builder.HasOne(p => p.Activity).WithOne(p => p.EmailNotification).HasForeignKey<EmailNotification>(p => p.ActivityId).OnDelete(DeleteBehavior.Cascade);
        }
    }
}
