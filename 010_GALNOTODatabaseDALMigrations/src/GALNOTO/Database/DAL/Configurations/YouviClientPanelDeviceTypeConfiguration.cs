/*
 * Seeds the device type lookup table with four fixed rows, ids 0, 1, 4 and 13. Each migration
 * built from this model carries these rows as data, so the database gets them without any runtime
 * code inserting them.
 */
namespace GALNOTO.Database.DAL.Configurations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Metadata.Builders;
    using GALNOTO.Database.DAL.Models;

    internal class YouviClientPanelDeviceTypeConfiguration : IEntityTypeConfiguration<YouviClientPanelDeviceType>
    {
        public void Configure(EntityTypeBuilder<YouviClientPanelDeviceType> builder)
        {

            // Each HasData call adds one row to the model's seed set. Changing an Id or Name here
            // turns into an update, insert or delete in the next generated migration.
            builder.HasData(
                   new YouviClientDeviceType
                   {
                       Id = 0,
                       Name = "(+FACILITY.INTERVALO)",
                   }
               );
            builder.HasData(
                   new YouviClientDeviceType
                   {
                       Id = 1,
                       Name = "(+FACILITY.ISE-BRIDGE)",
                   }
               );
            builder.HasData(
                    new YouviClientDeviceType
                    {
                        Id = 4,
                        Name = "TaldaLor.ClientApplication",
                    }
                );
            // The ids are given explicitly and are not contiguous, so a new row needs its own
            // unused Id.
            builder.HasData(
                   new YouviClientDeviceType
                   {
                       Id = 13,
                       Name = "Client.YOUVI.Windows",
                   }
               );

        }
    }
}
