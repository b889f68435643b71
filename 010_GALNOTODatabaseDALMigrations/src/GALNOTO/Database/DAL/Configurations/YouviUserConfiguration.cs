/*
 * Links each user to a required user type and makes Username a unique alternate key.
 */
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class YouviUserConfiguration : IEntityTypeConfiguration<YouviUser>
    {
        public void Configure(EntityTypeBuilder<YouviUser> builder)
        {
            // Restrict makes deleting a user type fail while any user still references it.
            builder
                .HasOne(e => e.YouviUserType)
                .WithMany(e => e.YouviUsers)
                .HasForeignKey(e => e.YouviUserTypeId)
                .HasConstraintName("FK_YouviUsers_YouviUserTypes")
                .OnDelete(DeleteBehavior.Restrict);

            // The alternate key adds a unique constraint, so a second user with the same name is
            // rejected, and EF Core does not allow changing Username once it is saved.
            builder.HasAlternateKey(e => e.Username).HasName("AK_YouviUsers_Username");
        }
    }
}
