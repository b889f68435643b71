/*
 * An Entity Framework Core migration for a MySQL database that adds a nullable integer
 * MinimumTemperature and MaximumTemperature column to each of four device tables: AuxiliaryDevice,
 * ShlDevice, CoolingDevice and TemperatureDevice. Up adds the eight columns and Down drops the
 * same eight, so applying and then reverting leaves the schema as it was. BuildTargetModel gives
 * EF the model as it stands after this migration, mainly its relationships, keys, constraint names
 * and delete rules. EF compares that model with the current one when it generates the next
 * migration.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

#pragma warning disable 219, 612, 618

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20250619225213_AddedMinimumMaximumTemperatureConfiguration")]
    public partial class AddedMinimumMaximumTemperatureConfiguration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Sets the database default character set to utf8mb4, matching the HasCharSet call in
            // BuildTargetModel so the schema and the model agree on text encoding.
            migrationBuilder.AlterDatabase()
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each column is nullable, so rows already in the table get NULL and no default value
            // is needed for the ALTER to succeed; code reading these values must expect null.
            migrationBuilder.AddColumn<int>(
                name: "MaximumTemperature",
                table: "AuxiliaryDevice",
                type: "int",
                nullable: true);

            // The minimum goes in its own column with the same definition as the maximum; nothing
            // here enforces that the minimum is lower than the maximum.
            migrationBuilder.AddColumn<int>(
                name: "MinimumTemperature",
                table: "AuxiliaryDevice",
                type: "int",
                nullable: true);

            // ShlDevice gets the same pair of nullable int columns. All four tables receive
            // identical definitions, so shared code can treat the limits the same way whichever
            // device table a row comes from.
            migrationBuilder.AddColumn<int>(
                name: "MaximumTemperature",
                table: "ShlDevice",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "MinimumTemperature",
                table: "ShlDevice",
                type: "int",
                nullable: true);

            // CoolingDevice and TemperatureDevice, which both hang off a parent Device in the
            // model below, get the same pair.
            migrationBuilder.AddColumn<int>(
                name: "MaximumTemperature",
                table: "CoolingDevice",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "MinimumTemperature",
                table: "CoolingDevice",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "MaximumTemperature",
                table: "TemperatureDevice",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "MinimumTemperature",
                table: "TemperatureDevice",
                type: "int",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down removes exactly the columns Up added. Dropping them discards any stored limits,
            // so reverting and then reapplying leaves every row with NULL in both columns.
            migrationBuilder.DropColumn(
                name: "MaximumTemperature",
                table: "AuxiliaryDevice");

            migrationBuilder.DropColumn(
                name: "MinimumTemperature",
                table: "AuxiliaryDevice");

            migrationBuilder.DropColumn(
                name: "MaximumTemperature",
                table: "ShlDevice");

            migrationBuilder.DropColumn(
                name: "MinimumTemperature",
                table: "ShlDevice");

            migrationBuilder.DropColumn(
                name: "MaximumTemperature",
                table: "CoolingDevice");

            migrationBuilder.DropColumn(
                name: "MinimumTemperature",
                table: "CoolingDevice");

            migrationBuilder.DropColumn(
                name: "MaximumTemperature",
                table: "TemperatureDevice");

            migrationBuilder.DropColumn(
                name: "MinimumTemperature",
                table: "TemperatureDevice");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            // ProductVersion records the EF Core version that produced the model.
            // MaxIdentifierLength 64 matches MySQL's limit on identifier length, so EF shortens
            // any generated key, index or constraint name longer than 64 characters.
            modelBuilder
                .HasAnnotation("ProductVersion", "8.0.8")
                .HasAnnotation("Relational:MaxIdentifierLength", 64);

            // Model-level character set, the counterpart of the AlterDatabase annotation in Up.
            MySqlModelBuilderExtensions.HasCharSet(modelBuilder, "utf8mb4");

            // Links AuxiliaryCoolingShlDevice to one AuxiliaryDevice one-to-one and to one
            // CoolingDevice and one ShlDevice many-to-one. All three links are required, and
            // Restrict means a referenced principal row can't be deleted while this row still
            // points at it.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AuxiliaryCoolingShlDevice", b =>
                {
                    // In a one-to-one relationship either side could hold the key, so
                    // HasForeignKey names the dependent type to put AuxiliaryDeviceId on this
                    // entity. This link has no HasConstraintName, so its constraint takes EF's
                    // conventional name.
                    b.HasOne("GALNOTO.Database.DAL.Models.AuxiliaryDevice", "AuxiliaryDevice")
                        .WithOne("AuxiliaryCoolingShlDevice")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.AuxiliaryCoolingShlDevice", "AuxiliaryDeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // The explicit constraint name fixes the database name of this foreign key.
                    // Renaming it here without a migration would make the model and the schema
                    // disagree.
                    b.HasOne("GALNOTO.Database.DAL.Models.CoolingDevice", "CoolingDevice")
                        .WithMany("AuxiliaryCoolingShlDevice")
                        .HasForeignKey("CoolingDeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("Constraint_CoolingDevice");

                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany("AuxiliaryCoolingShlDevice")
                        .HasForeignKey("ShlDeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("Constraint_ShlDevice");

                    // Each Navigation call refers to a navigation already set up by a HasOne above
                    // and marks it as configured on this entity.
                    b.Navigation("AuxiliaryDevice");

                    b.Navigation("CoolingDevice");

                    b.Navigation("ShlDevice");
                });

            // Same shape as AuxiliaryCoolingShlDevice: a one-to-one link to AuxiliaryDevice plus
            // required links to CoolingDevice and ShlDevice.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AuxiliaryCoolingValueChangeMapping", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.AuxiliaryDevice", "AuxiliaryDevice")
                        .WithOne("AuxiliaryCoolingValueChangeMapping")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.AuxiliaryCoolingValueChangeMapping", "AuxiliaryDeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // WithMany() without an argument gives CoolingDevice no collection back to
                    // these mappings, so they can only be reached from the mapping side. The
                    // ShlDevice link below works the same way.
                    b.HasOne("GALNOTO.Database.DAL.Models.CoolingDevice", "CoolingDevice")
                        .WithMany()
                        .HasForeignKey("CoolingDeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("Constraint_CoolingMappingDevice");

                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany()
                        .HasForeignKey("ShlDeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("Constraint_ShlMappingDevice");

                    b.Navigation("AuxiliaryDevice");

                    b.Navigation("CoolingDevice");

                    b.Navigation("ShlDevice");
                });

            // Each AuxiliaryDevice has at most one AuxiliaryCurrentConfig, tied through a required
            // AuxiliaryDeviceId.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AuxiliaryCurrentConfig", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.AuxiliaryDevice", "AuxiliaryDevice")
                        .WithOne("AuxiliaryCurrentConfig")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.AuxiliaryCurrentConfig", "AuxiliaryDeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("AuxiliaryDevice");
                });

            // Pairs one AuxiliaryDevice one-to-one with a HazardBuilding; a HazardBuilding can
            // appear in many such rows through its AuxiliaryMissingShlHazardBuilding collection.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.AuxiliaryMissingShlHazardBuilding", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.AuxiliaryDevice", "AuxiliaryDevice")
                        .WithOne("AuxiliaryMissingShlHazardBuilding")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.AuxiliaryMissingShlHazardBuilding", "AuxiliaryDeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.HazardBuilding", "HazardBuilding")
                        .WithMany("AuxiliaryMissingShlHazardBuilding")
                        .HasForeignKey("HazardBuildingId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("Constraint_HazardBuilding");

                    b.Navigation("AuxiliaryDevice");

                    b.Navigation("HazardBuilding");
                });

            // A Configuration owns many ConfigurationEntry rows. Restrict blocks deleting a
            // Configuration until its entries are removed first.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ConfigurationEntry", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Configuration", "Configuration")
                        .WithMany("ConfigurationEntry")
                        .HasForeignKey("ConfigurationId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("Constraint_ConfigurationId");

                    b.Navigation("Configuration");
                });

            // CoolingDevice refers to Device twice. Device is its own one-to-one base record, and
            // ParentDevice is a required parent that can have many cooling children. The
            // navigation names Device and ParentDevice keep the two relationships apart, even
            // though both target the same type.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.CoolingDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithOne("CoolingDevice")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.CoolingDevice", "DeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "ParentDevice")
                        .WithMany("ChildCoolingDevices")
                        .HasForeignKey("ParentDeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("Constraint_CoolingDeviceID");

                    b.Navigation("Device");

                    b.Navigation("ParentDevice");
                });

            // Each Device has at most one DeviceCurrentConfig, through a required DeviceId on the
            // config row.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceCurrentConfig", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithOne("DeviceCurrentConfig")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.DeviceCurrentConfig", "DeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("Device");
                });

            // DeviceValueChange joins DeviceType and ValueChange, with a required key to each. A
            // DeviceType or ValueChange can't be deleted while a joining row refers to it.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.DeviceValueChange", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceType", "DeviceType")
                        .WithMany("DeviceValueChange")
                        .HasForeignKey("DeviceTypeId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("Constraint_DeviceType");

                    b.HasOne("GALNOTO.Database.DAL.Models.ValueChange", "ValueChange")
                        .WithMany("DeviceValueChange")
                        .HasForeignKey("ValueChangeId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("Constraint_ValueChange");

                    b.Navigation("DeviceType");

                    b.Navigation("ValueChange");
                });

            // Each HazardBuilding needs a BuildingType, and a BuildingType collects its buildings
            // in HazardBuildingBuildingType.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HazardBuilding", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.BuildingType", "BuildingType")
                        .WithMany("HazardBuildingBuildingType")
                        .HasForeignKey("BuildingTypeId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("Constraint_BuildingType");

                    b.Navigation("BuildingType");
                });

            // HazardBuildingShlDevice carries three required keys, to DeviceType, HazardBuilding
            // and ShlDevice. Each key has its own named constraint, and all three principals are
            // protected from deletion by Restrict.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HazardBuildingShlDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.DeviceType", "DeviceType")
                        .WithMany("HazardBuildingShlDevice")
                        .HasForeignKey("DeviceTypeId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("Constraint_Building_Device");

                    b.HasOne("GALNOTO.Database.DAL.Models.HazardBuilding", "HazardBuilding")
                        .WithMany("HazardBuildingShlDevice")
                        .HasForeignKey("HazardBuildingId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("Constraint_Building_Shl");

                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithMany("HazardBuildingShlDevice")
                        .HasForeignKey("ShlDeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("Constraint_Shl_Building");

                    b.Navigation("DeviceType");

                    b.Navigation("HazardBuilding");

                    b.Navigation("ShlDevice");
                });

            // The only relationship here without IsRequired or OnDelete, so whether DeviceId may
            // be null and what happens when the Device is deleted follow EF conventions and the
            // DeviceId property's type. Device has no collection back to its health-check entries.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.HealthCheckEntry", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithMany()
                        .HasForeignKey("DeviceId");

                    b.Navigation("Device");
                });

            // Each ShlDevice has at most one ShlCurrentConfig.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlCurrentConfig", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.ShlDevice", "ShlDevice")
                        .WithOne("ShlCurrentConfig")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.ShlCurrentConfig", "ShlDeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("ShlDevice");
                });

            // Here the navigation named AuxiliaryDevice points at the Device type, not at the
            // AuxiliaryDevice entity: many ShlDevices can share one such Device, which lists them
            // in AuxiliaryShlDevices. Separately, each ShlDevice has its own one-to-one Device.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.ShlDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "AuxiliaryDevice")
                        .WithMany("AuxiliaryShlDevices")
                        .HasForeignKey("AuxiliaryDeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("Constraint_AuxiliaryDevice");

                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithOne("ShlDevice")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.ShlDevice", "DeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.Navigation("AuxiliaryDevice");

                    b.Navigation("Device");
                });

            // Mirrors CoolingDevice: a one-to-one base Device plus a required ParentDevice, which
            // lists its temperature children in TemperatureChildDevices.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TemperatureDevice", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "Device")
                        .WithOne("TemperatureDevice")
                        .HasForeignKey("GALNOTO.Database.DAL.Models.TemperatureDevice", "DeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    b.HasOne("GALNOTO.Database.DAL.Models.Device", "ParentDevice")
                        .WithMany("TemperatureChildDevices")
                        .HasForeignKey("ParentDeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("Constraint_TemperatureDeviceID");

                    b.Navigation("Device");

                    b.Navigation("ParentDevice");
                });

            // TemperatureMapping links CoolingDevice and TemperatureDevice many-to-many, one row
            // per pairing. Each side reaches its rows through its own collection, and Restrict
            // keeps either device from being deleted while a mapping refers to it.
            modelBuilder.Entity("GALNOTO.Database.DAL.Models.TemperatureMapping", b =>
                {
                    b.HasOne("GALNOTO.Database.DAL.Models.CoolingDevice", "CoolingDevice")
                        .WithMany("TemperatureMappingCoolingDevice")
                        .HasForeignKey("CoolingDeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("Constraint_CoolingDeviceMapping");

                    b.HasOne("GALNOTO.Database.DAL.Models.TemperatureDevice", "TemperatureDevice")
                        .WithMany("TemperatureMappingTemperatureDevice")
                        .HasForeignKey("TemperatureDeviceId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired()
                        .HasConstraintName("Constraint_TemperatureDeviceMapping");

                    b.Navigation("CoolingDevice");

                    b.Navigation("TemperatureDevice");
                });
#pragma warning restore 612, 618
        }
    }
}
