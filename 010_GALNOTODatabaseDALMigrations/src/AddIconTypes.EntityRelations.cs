/*
 * Configures relationships between entity types in the migration's model through EF Core's
 * string-based builder API. Each method takes the builder for one entity type, declares a required
 * relationship to a named related type with client-side set-null delete behaviour, then registers
 * the navigation.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable
namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddIconTypes : Migration
    {
        private sealed partial class EntityRelations {
        internal void ConfigureShBlPvIntervalParam(EntityTypeBuilder b)
        {
                // With ClientSetNull the database constraint does not cascade, and EF nulls the
                // key only on dependents it tracks when the principal is deleted. The explicit
                // constraint name replaces the conventional one.
                b.HasOne("ShBlPvIntervalParam", "ShBlPvProgIntervalParam").WithOne("ShBlPvIntervalParam").HasForeignKey("ShBlPvProgIntervalParamId", "ID").OnDelete(DeleteBehavior.ClientSetNull).IsRequired().HasConstraintName("FK_ShBlPvIntervalParams_ShBlPvIntervalParams");

            b.Navigation("ShBlPvProgIntervalParam");
        }
        internal void ConfigureShBlProgPvIntervalParamsFb(EntityTypeBuilder b)
        {
                b.HasOne("ShBlProgPvIntervalParamsFb", "ShBlProgPvIntervalParam").WithOne("ShBlProgPvIntervalParamsFbs").HasForeignKey("ShBlProgPvIntervalParamId", "ID").OnDelete(DeleteBehavior.ClientSetNull).IsRequired().HasConstraintName("FK_ShBlPvIntervalParamsFbs_ShBlPvIntervalParams");

            b.Navigation("ShBlProgPvIntervalParam");

        }
        internal void ConfigureShBlPvStorageEnergyClass(EntityTypeBuilder b)
        {
                b.HasOne("ShBlPvStorageEnergyClass", "ShBlPvProgStorageEnergyClass").WithOne("ShBlPvStorageEnergyClasses").HasForeignKey("ShBlPvProgStorageEnergyClassId", "ID").OnDelete(DeleteBehavior.ClientSetNull).IsRequired().HasConstraintName("FK_ShBlPvStorageEnergyClasses_ShBlPvStorageEnergyClasses");

            b.Navigation("ShBlPvProgStorageEnergyClass");
        }
        internal void ConfigureShBlPvStorageTimetable(EntityTypeBuilder b)
        {
                // No constraint name is given here, so the foreign key gets EF's conventional
                // name.
                b.HasOne("ShBlPvStorageTimetable", "ShBlPvProgStorageTimetable").WithOne("ShBlPvStorageTimetables").HasForeignKey("ShBlPvProgStorageTimetableId", "ID").OnDelete(DeleteBehavior.ClientSetNull).IsRequired();

            b.Navigation("ShBlPvProgStorageTimetable");
        }
        internal void ConfigureShElParam(EntityTypeBuilder b)
        {
                // The inverse side is a collection, so many entities can reference one related row
                // through the single ShElParamHistoryId column.
                b.HasOne("ShElParam", "ShElParamHistory").WithMany("ShElParams").HasForeignKey("ShElParamHistoryId").OnDelete(DeleteBehavior.ClientSetNull).IsRequired();

            b.Navigation("ShElParamHistory");

        }
    }
}
}
