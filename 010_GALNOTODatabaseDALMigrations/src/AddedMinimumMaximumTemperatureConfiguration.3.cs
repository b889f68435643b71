/*
 * Describes the database model that this migration leads to. It uses EF Core's string-keyed
 * ModelBuilder API and covers seven entities: their columns, column types such as varchar, char
 * and bigint unsigned, their keys, indexes and table names. EF Core calls BuildTargetModel to
 * obtain this model. It compares the model with the next migration's target, so these definitions
 * should be left as they stand once the migration has been applied.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
public partial class AddedMinimumMaximumTemperatureConfiguration : Migration
{
    #region Public Methods and Operators

    /// <inheritdoc />
    protected override void BuildTargetModel(ModelBuilder modelBuilder)
    {
        // Entities are named by string rather than by CLR type, so this model does not depend on
        // the current shape of the model classes. This one maps to the device2configurationvalue
        // table.
        modelBuilder.Entity("YOUVI.Database.DAL.Models.Device2ConfigurationValue", b =>
        {
            // The id is generated by the database when a row is inserted. Inserting code therefore
            // leaves it unset.
            b.Property<int>("Device2ConfigurationValueId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");


            // The max length and the explicit column type agree here, so the column is
            // varchar(256) and holds at most 256 characters.
            b.Property<string>("ConfigurationValue")
                .HasMaxLength(256)
                .HasColumnType("varchar(256)");

            // Timestamps are stored as text of up to 20 characters. Created uses fixed-width
            // char(20), while Modified below uses varchar(20).
            b.Property<string>("Created")
                .HasMaxLength(20)
                .HasColumnType("char(20)");

            b.Property<string>("Modified")
                .HasMaxLength(20)
                .HasColumnType("varchar(20)");

            // Plain int columns: no relationship is declared for this entity, only an index on
            // DeviceId.
            b.Property<int>("Device2ConfigurationElementId")
                .HasColumnType("int");

            b.Property<int>("DeviceId")
                .HasColumnType("int");

            b.HasKey("Device2ConfigurationValueId");

            // Index that speeds up finding all configuration values of one device.
            b.HasIndex("DeviceId");

            b.ToTable("device2configurationvalue");
        });

        modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValue", b =>
        {
            // Each single-column key below is declared the same way, except the one on
            // OTATransmissionConfigFile.
            b.Property<int>("DeviceValueId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            b.Property<string>("ActualVoltage")
                .HasMaxLength(179)
                .HasColumnType("varchar(179)");

            b.Property<string>("Dismantled")
                .HasMaxLength(176)
                .HasColumnType("char(20)");

            b.Property<string>("FirmwareVersion")
                .HasMaxLength(32)
                .HasColumnType("varchar(32)");

            b.Property<string>("FirstStarted")
                .HasMaxLength(176)
                .HasColumnType("char(20)");

            b.Property<string>("HardwareVersion")
                .HasMaxLength(32)
                .HasColumnType("varchar(32)");

            b.Property<string>("Installed")
                .HasMaxLength(176)
                .HasColumnType("char(20)");

            b.Property<int>("ProducedPower")
                .HasColumnType("int");

            b.Property<string>("SerialNumber")
                .HasMaxLength(64)
                .HasColumnType("varchar(64)");

            // Declared as int? and so nullable, unlike ProducedPower, which is a non-nullable int.
            b.Property<int?>("Temperature")
                .HasColumnType("int");

            b.HasKey("DeviceValueId");

            // Temperature and ProducedPower each get their own single-column index rather than one
            // combined index.
            b.HasIndex("Temperature");

            b.HasIndex("ProducedPower");

            b.ToTable("devicevalue");
        });

        // Change records for device values, mapped to the devicevaluechange table.
        modelBuilder.Entity("YOUVI.Database.DAL.Models.DeviceValueChange", b =>
        {
            b.Property<int>("DeviceValueChangeId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            b.Property<string>("ActualVoltage")
                .HasMaxLength(179)
                .HasColumnType("varchar(179)");

            // ulong maps to bigint unsigned, which holds the full 64-bit range from 0 to
            // 18446744073709551615 with no negative values. The same applies to each From* column
            // below.
            b.Property<ulong>("ChangeBitmask")
                .HasColumnType("bigint unsigned");

            b.Property<string>("Dismantled")
                .HasMaxLength(177)
                .HasColumnType("char(20)");

            b.Property<string>("FirstStarted")
                .HasMaxLength(177)
                .HasColumnType("char(20)");

            b.Property<ulong>("FromDismantled")
                .HasColumnType("bigint unsigned");

            b.Property<int>("FromDeviceValueId")
                .HasColumnType("int");

            b.Property<ulong>("FromInstalled")
                .HasColumnType("bigint unsigned");

            b.Property<ulong>("FromLampOn")
                .HasColumnType("bigint unsigned");

            b.Property<ulong>("FromProducedPower")
                .HasColumnType("bigint unsigned");

            b.Property<ulong>("FromTemperature")
                .HasColumnType("bigint unsigned");

            b.Property<int>("ProducedPower")
                .HasColumnType("int");

            // Nullable like Temperature in devicevalue, and indexed the same way below.
            b.Property<int?>("Temperature")
                .HasColumnType("int");

            b.HasKey("DeviceValueChangeId");

            b.HasIndex("Temperature");

            b.HasIndex("ProducedPower");

            b.ToTable("devicevaluechange");
        });

        modelBuilder.Entity("YOUVI.Database.DAL.Models.OTATransmissionBinary", b =>
        {
            b.Property<int>("OTATransmissionBinaryId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            b.Property<int>("FileSize")
                .HasColumnType("int");

            // Version strings hold up to 178 characters, the same length as Version in
            // otatransmissionconfigfile.
            b.Property<string>("Version")
                .HasMaxLength(178)
                .HasColumnType("varchar(178)");

            b.HasKey("OTATransmissionBinaryId");

            b.ToTable("otatransmissionbinary");
        });

        modelBuilder.Entity("YOUVI.Database.DAL.Models.OTATransmissionConfigFile", b =>
        {
            // Unlike the other single-column keys, no value generation is declared, so the id is
            // expected to come with the inserted entity.
            b.Property<int>("OTATransmissionConfigFileId")
                .HasColumnType("int");

            // IsRequired makes MD5 a non-null column. The other string columns here have no such
            // call and stay nullable.
            b.Property<string>("MD5")
                .IsRequired()
                .HasMaxLength(177)
                .HasColumnType("varchar(177)");

            b.Property<string>("Version")
                .HasMaxLength(178)
                .HasColumnType("varchar(178)");

            b.HasKey("OTATransmissionConfigFileId");

            b.ToTable("otatransmissionconfigfile");
        });

        modelBuilder.Entity("YOUVI.Database.DAL.Models.PlantGroup2Device", b =>
        {
            b.Property<int>("DeviceId")
                .HasColumnType("int");

            b.Property<int>("PlantGroupId")
                .HasColumnType("int");

            // Composite key: each (DeviceId, PlantGroupId) pair can appear only once, so adding a
            // device to the same group twice fails.
            b.HasKey("DeviceId", "PlantGroupId");

            // The key starts with DeviceId, so this separate index serves lookups by group alone.
            b.HasIndex("PlantGroupId");

            b.ToTable("plantgroup2device");
        });

        // A second configuration-value entity with its own _device2configurationvalue table. It
        // adds DefaultValue and Unit and uses 255-character limits.
        modelBuilder.Entity("YOUVI.Database.DAL.Models._Device2ConfigurationValue", b =>
        {
            b.Property<int>("Device2ConfigurationValueId")
                .ValueGeneratedOnAdd()
                .HasColumnType("int");

            b.Property<string>("ConfigurationValue")
                .HasMaxLength(255)
                .HasColumnType("varchar(255)");

            b.Property<string>("Created")
                .HasMaxLength(20)
                .HasColumnType("char(20)");

            b.Property<string>("DefaultValue")
                .HasMaxLength(255)
                .HasColumnType("varchar(255)");

            b.Property<int>("DeviceId")
                .HasColumnType("int");

            // Here Modified is char(20), whereas the device2configurationvalue table above uses
            // varchar(20).
            b.Property<string>("Modified")
                .HasMaxLength(20)
                .HasColumnType("char(20)");

            b.Property<string>("Unit")
                .HasMaxLength(32)
                .HasColumnType("varchar(32)");


            b.HasKey("Device2ConfigurationValueId");

            b.HasIndex("DeviceId");

            // The table name differs from device2configurationvalue only by the leading
            // underscore, so the two tables stay separate.
            b.ToTable("_device2configurationvalue");
        });
    }
    #endregion
}
