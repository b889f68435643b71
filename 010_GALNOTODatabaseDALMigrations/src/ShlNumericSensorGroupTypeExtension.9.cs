/*
 * Describes, through EF Core entity builders, four tables for numeric device sensors: sensor
 * assignments, sensor links, the sensors themselves and sensor groups. Each private method
 * receives the builder for one entity and sets its column types, table name, primary key and
 * indexes; the group method also seeds fixed rows.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ShlNumericSensorGroupTypeExtension : Migration
    {
        private void ConfigureSensorAssignmentEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>("ID")
                .HasColumnType("int(11)");

            b.Property<int>("DeviceID")
                .HasColumnType("int(11)");

            b.ToTable("device_numeric_sensor_assignment");

            // The composite key lets the same ID appear once per device, so uniqueness holds only
            // for each (ID, DeviceID) pair.
            b.HasKey("ID", "DeviceID");

            b.HasIndex("DeviceID");
        }

        private void ConfigureSensorLinkEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>("ID")
                .HasColumnType("int(11)");

            b.Property<int>("DeviceID")
                .HasColumnType("int(11)");

            b.ToTable("device_numeric_sensor_link");

            // Unlike the assignment table, ID alone is the key, so each link ID is unique across
            // all devices.
            b.HasKey("ID");

            b.HasIndex("DeviceID");
        }

        private void ConfigureNumericSensorEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>("DeviceID")
                .HasColumnType("int(11)");

            b.Property<int>("ID")
                .HasColumnType("int(11)");

            b.Property<string>("NumericSensorType")
                .HasMaxLength(200)
                .HasColumnType("varchar(200)");

            b.Property<string>("NumericSensorGroupType")
                .HasMaxLength(200)
                .HasColumnType("varchar(200)");

            // A bit(1) column is mapped to ulong here, so the flag is read as a number (0 or 1)
            // rather than a bool.
            b.Property<ulong>("IsInputSignal")
                .HasColumnType("bit(1)");

            b.Property<string>("Unit")
                .HasMaxLength(200)
                .HasColumnType("varchar(200)");

            b.ToTable("device_numeric_sensor");

            b.HasKey("DeviceID", "ID");

            // The key starts with DeviceID, so this separate index serves lookups by ID alone.
            b.HasIndex("ID");
        }

        private void ConfigureNumericSensorGroupEntity(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
        {
            b.Property<int>("ID")
                .HasColumnType("int(11)");

            b.Property<string>("Name")
                .IsRequired()
                .HasMaxLength(200)
                .HasColumnType("varchar(200)");

            b.ToTable("device_numeric_sensor_group");

            b.HasKey("ID");

            // Seeds six rows with IDs 0 to 5; EF Core compares these values against the model
            // snapshot, so editing them yields data changes in a later migration.
            b.HasData(
                new { ID = 0, Name = "Schützenheizung" },
                new { ID = 1, Name = "Frostschutz" },
                new { ID = 2, Name = "Allgemein" },
                new { ID = 3, Name = "Dimmer" },
                new { ID = 4, Name = "Helligkeit" },
                new { ID = 5, Name = "CO2" });
        }
    }
}
