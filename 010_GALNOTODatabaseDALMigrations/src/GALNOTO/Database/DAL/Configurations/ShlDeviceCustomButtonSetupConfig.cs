/*
 * Maps each custom button setup to one custom button type, which many setups can share.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class ShlDeviceCustomButtonSetupConfig : IEntityTypeConfiguration<ShlDeviceCustomButtonSetup>
    {
        public void Configure(EntityTypeBuilder<ShlDeviceCustomButtonSetup> builder)
        {
            // This foreign key gets a non-unique index, so many setups may reference the same
            // type.
            builder.HasOne(fk => fk.ShlCustomButtonType)
            .WithMany(fk => fk.ShlDeviceCustomButtonSetups)
            .HasForeignKey(fk => fk.ShlCustomButtonTypeId)
            .HasConstraintName("ShlCustomButtonTypeRef");
        }
    }
}
