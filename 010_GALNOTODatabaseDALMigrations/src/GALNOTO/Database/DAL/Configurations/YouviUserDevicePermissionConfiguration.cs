/*
 * Links each device permission to its owning user through YouviUserId.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    public class YouviUserDevicePermissionConfiguration : IEntityTypeConfiguration<YouviUserDevicePermission>
    {
        public void Configure(EntityTypeBuilder<YouviUserDevicePermission> builder)
        {
            // No OnDelete is set, so EF Core's default applies: cascade if YouviUserId is
            // required, otherwise the reference is cleared.
            builder
                .HasOne(e => e.YouviUser)
                .WithMany(e => e.YouviUserDevicePermissions)
                .HasForeignKey(e => e.YouviUserId);
        }
    }
}
