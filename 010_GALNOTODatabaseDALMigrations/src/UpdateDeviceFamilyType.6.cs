/*
 * Maps two foreign keys on the entity that b builds: one to a PeriodicDateTimeTelegrams row and
 * one to a Device row, each exposed on its parent as PeriodicDateTimeTelegramDetails.
 */
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// UpdateDeviceFamilyType
    /// </summary>
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20201007082148_UpdateDeviceFamilyType")]
    public partial class UpdateDeviceFamilyType : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        private static void Generate(EntityTypeBuilder b)
        {
            // The null navigation gives the detail no reference back to its telegram; Restrict
            // stops deleting a telegram that details still reference.
            b.HasOne("GALNOTO.Database.DAL.Models.PeriodicDateTimeTelegrams", null)
                .WithMany("PeriodicDateTimeTelegramDetails")
                .HasForeignKey("PeriodicDateTimeTelegramsID")
                .OnDelete(DeleteBehavior.Restrict);
            // HasConstraintName fixes the key's name to FK_46_Device instead of the one EF Core
            // would derive.
            b.HasOne("GALNOTO.Database.DAL.Models.Device", null)
                .WithMany("PeriodicDateTimeTelegramDetails")
                .HasForeignKey("DeviceID")
                .HasConstraintName("FK_46_Device")
                .OnDelete(DeleteBehavior.Restrict);
        }
    }
}
