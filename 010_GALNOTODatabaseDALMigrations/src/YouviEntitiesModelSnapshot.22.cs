/*
 * Defines, through entity types named as strings, the relationships among the device value tables,
 * as part of an Entity Framework Core model snapshot. Each dependent entity first gets required
 * foreign keys with cascade delete, and then registers its navigations. The two Old entities only
 * register collection navigations.
 */
#nullable disable

using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    internal partial class YouviEntitiesModelSnapshot : ModelSnapshot
    {
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // Both foreign keys are required and cascade, so deleting either a data point or a
            // device also deletes its DeviceValue rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceProfilDataPoint", "DeviceProfilDataPoint")
                        .WithMany("DeviceValues")
                        .HasForeignKey("dataPointId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                    b.HasOne("YOUVI.Database.DAL.Models.Device", "Device")
                        .WithMany("DeviceValues")
                        .HasForeignKey("deviceId").OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                    b.Navigation("Device");
                    b.Navigation("DeviceProfilDataPoint");
                });
            // Only the data point link is set here, so deleting a data point cascades to its
            // change rows.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("YOUVI.Database.DAL.Models.DeviceProfilDataPoint", "DeviceProfilDataPoint")
                        .WithMany("DeviceValueChanges")
                        .HasForeignKey("dataPointId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();
                    b.Navigation("DeviceProfilDataPoint");
                });
            // Only a collection navigation is registered here; this method sets up no key or
            // relationship for it.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChangeOld", b =>
                {
                    b.Navigation("DeviceValueChanges");
                });
            // This is the same pattern as above, exposing the DeviceValues collection with no
            // relationship configured in this method.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueOld", b =>
                {
                    b.Navigation("DeviceValues");
                });
#pragma warning restore 612, 618
        }
    }
}
