/*
 * Sets up, with EF Core's fluent API, the many-to-one link from each ShlDeviceDoorIntercomSetup to
 * its ShlCameraStreamType, joined through ShlCameraStreamTypeId.
 */
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace GALNOTO.Database.DAL.Configurations
{
    internal class ShlDeviceDoorIntercomSetupConfig : IEntityTypeConfiguration<ShlDeviceDoorIntercomSetup>
    {
        public void Configure(EntityTypeBuilder<ShlDeviceDoorIntercomSetup> builder)
        {
            // The constraint name is set by hand, so editing it here changes the schema that the
            // next migration produces.
            builder
                .HasOne(e => e.ShlCameraStreamType)
                .WithMany(e => e.ShlDeviceDoorIntercomSetups)
                .HasForeignKey(e => e.ShlCameraStreamTypeId)
                .HasConstraintName("FK_DN_DOOR_INTERCOM_SETUP_SHL_STREAM_TYPE_ID")
                ;
        }
    }
}
