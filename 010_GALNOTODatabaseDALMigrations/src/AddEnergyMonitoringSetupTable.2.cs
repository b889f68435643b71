/*
 * Records for EF Core the shape of the database model once this migration is applied, tied to the
 * YouviEntities context and the migration id in the attributes. BuildTargetModel registers nine
 * entity types by string name, each with its columns, store types, lengths, keys and indexes, and
 * maps them to MySQL tables using the utf8mb4 character set. Four lookup entities also carry seed
 * rows through HasData, so those tables start with fixed id/name pairs. The method only describes
 * the model; it sends no SQL itself.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20250317141100_AddEnergyMonitoringSetupTable")]
    public partial class AddEnergyMonitoringSetupTable : Migration
    {
        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
            #pragma warning disable 612, 618
            // Metadata annotation naming the EF Core tooling version that produced this model; it
            // changes no table or column.
            modelBuilder.HasAnnotation("ProductVersion", "8.0.0");
            // Sets the model's MySQL character set; utf8mb4 stores any UTF-8 character in up to
            // four bytes, so a varchar(100) column can need up to 400 bytes.
            modelBuilder.HasCharSet("utf8mb4");

            // Entities are named by string rather than by CLR type, so this recorded model stays
            // as written even if the model classes are later renamed or changed.
            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnergyMonitoringSetupGroup", b =>
            {
                // Unlike the RecId keys of the connectivity history, setup and device entities,
                // this key carries no ValueGeneratedOnAdd marking in this model.
                b.Property<int>("RecId")
                    .HasColumnType("int");

                // With no IsRequired and no length, this becomes a nullable longtext column; the
                // other string properties without IsRequired in this method are likewise nullable.
                b.Property<string>("ExternalWebHookTypes")
                    .HasColumnType("longtext");

                // IsRequired makes the column NOT NULL, and the 100-character cap appears both as
                // a max length and in the varchar store type.
                b.Property<string>("SetupGroupName")
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType("varchar(100)");

                b.Property<int>("EnergyMonitoringDeviceTypeId")
                    .HasColumnType("int");

                b.HasKey("RecId");

                // The alternate key makes SetupGroupName unique under the constraint name
                // energymonitoringsetupgroupname, so a second group with an existing name is
                // rejected by the database.
                b.HasAlternateKey("SetupGroupName")
                    .HasName("energymonitoringsetupgroupname");

                // Plain non-unique index for lookups by device type; no foreign key is declared
                // for this column here.
                b.HasIndex("EnergyMonitoringDeviceTypeId");

                b.ToTable("EnergyMonitoringSetupGroup");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnergyMonitoringType", b =>
            {
                b.Property<int>("EnergyMonitoringTypeId")
                    .HasColumnType("int");

                b.Property<string>("EnergyMonitoringTypeName")
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType("varchar(100)");

                b.HasKey("EnergyMonitoringTypeId");

                b.ToTable("EnergyMonitoringType");

                // Seed rows: the migration inserts these fixed id/name pairs, and because they are
                // part of the model, editing or removing one here makes EF Core emit update or
                // delete operations in a later migration.
                b.HasData(
                    new
                    {
                        EnergyMonitoringTypeId = 0,
                        EnergyMonitoringTypeName = "SimpleValue"
                    },
                    new
                    {
                        EnergyMonitoringTypeId = 1,
                        EnergyMonitoringTypeName = "LastValue"
                    },
                    new
                    {
                        EnergyMonitoringTypeId = 2,
                        EnergyMonitoringTypeName = "Energy"
                    });
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnergyMonitoringSetupStatus", b =>
            {
                b.Property<int>("SetupStatusId")
                    .HasColumnType("int");

                b.Property<string>("SetupStatusName")
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType("varchar(100)");

                b.HasKey("SetupStatusId");

                b.ToTable("EnergyMonitoringSetupStatus");

                // Ids are given explicitly, so New, Active and Disabled get ids 0, 1 and 2 in
                // every database this migration runs on.
                b.HasData(
                    new
                    {
                        SetupStatusId = 0,
                        SetupStatusName = "New"
                    },
                    new
                    {
                        SetupStatusId = 1,
                        SetupStatusName = "Active"
                    },
                    new
                    {
                        SetupStatusId = 2,
                        SetupStatusName = "Disabled"
                    });
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnergyMonitoringSetupType", b =>
            {
                b.Property<int>("RecId")
                    .HasColumnType("int");

                // Required and capped at 250 characters, longer than the 100 allowed for group
                // names.
                b.Property<string>("SetupTypeName")
                    .IsRequired()
                    .HasMaxLength(250)
                    .HasColumnType("varchar(250)");

                b.Property<int>("SetupGroupId")
                    .HasColumnType("int");

                b.HasKey("RecId");

                b.HasIndex("SetupGroupId");

                b.ToTable("EnergyMonitoringSetupType");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnergyMonitoringPlatform", b =>
            {
                b.Property<int>("PlatformId")
                    .HasColumnType("int");

                b.Property<string>("PlatformName")
                    .IsRequired()
                    .HasMaxLength(100)
                    .HasColumnType("varchar(100)");

                b.HasKey("PlatformId");

                b.ToTable("EnergyMonitoringPlatform");

                // Only two platform rows are seeded, ids 0 and 1.
                b.HasData(
                    new
                    {
                        PlatformId = 0,
                        PlatformName = "Local"
                    },
                    new
                    {
                        PlatformId = 1,
                        PlatformName = "Cloud"
                    });
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnergyMonitoringStaticData", b =>
            {
                b.Property<int>("StaticDataId")
                    .HasColumnType("int");

                b.Property<string>("StaticDataName")
                    .IsRequired()
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50)");

                b.HasKey("StaticDataId");

                b.ToTable("EnergyMonitoringStaticData");

                b.HasData(
                    new
                    {
                        StaticDataId = 0,
                        StaticDataName = "None"
                    },
                    new
                    {
                        StaticDataId = 1,
                        StaticDataName = "Daily"
                    },
                    new
                    {
                        StaticDataId = 2,
                        StaticDataName = "Monthly"
                    });
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnergyMonitoringConnectivityHistory", b =>
            {
                // ValueGeneratedOnAdd on an int key lets MySQL assign the id on insert, so new
                // history rows can be saved without setting RecId.
                b.Property<int>("RecId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                // 36 characters fits a GUID in its hyphenated text form: 32 hex digits plus 4
                // hyphens.
                b.Property<string>("ClientGuid")
                    .HasMaxLength(36)
                    .HasColumnType("varchar(36)");

                b.Property<int>("EnergyMonitoringDeviceId")
                    .HasColumnType("int");

                // ulong maps to bigint unsigned, so UpTime ranges from 0 to 18446744073709551615
                // and cannot be negative.
                b.Property<ulong>("UpTime")
                    .HasColumnType("bigint unsigned");

                b.Property<string>("ConnectionState")
                    .HasMaxLength(25)
                    .HasColumnType("varchar(25)");

                b.HasKey("RecId");

                // Indexed so that history rows for one device can be found without a table scan.
                b.HasIndex("EnergyMonitoringDeviceId");

                b.ToTable("EnergyMonitoringConnectivityHistory");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnergyMonitoringSetup", b =>
            {
                b.Property<int>("RecId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<string>("Parameter")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50)");

                // ThreadInterval is a non-nullable int, so every setup row stores a value, and an
                // entity that never sets it is saved with 0.
                b.Property<int>("ThreadInterval")
                    .HasColumnType("int");

                b.Property<int>("EnergyMonitoringDeviceId")
                    .HasColumnType("int");

                b.HasKey("RecId");

                // Same device-id index pattern as the connectivity history table.
                b.HasIndex("EnergyMonitoringDeviceId");

                b.ToTable("EnergyMonitoringSetup");
            });

            modelBuilder.Entity("YOUVI.Database.DAL.Models.EnergyMonitoringDevice", b =>
            {
                b.Property<int>("RecId")
                    .ValueGeneratedOnAdd()
                    .HasColumnType("int");

                b.Property<int>("SetupGroupId")
                    .HasColumnType("int");

                b.Property<string>("DeviceName")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50)");

                b.Property<string>("DeviceBrand")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50)");

                // StaticData, SetupStatus and Platform are stored as plain non-nullable ints; this
                // model links them to no other table by key or index.
                b.Property<int>("StaticData")
                    .HasColumnType("int");

                b.Property<int>("SetupTypeId")
                    .HasColumnType("int");

                b.Property<string>("DeviceDescription")
                    .HasMaxLength(250)
                    .HasColumnType("varchar(250)");

                b.Property<int>("SetupStatus")
                    .HasColumnType("int");

                b.Property<string>("DeviceModel")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50)");

                b.Property<string>("DeviceAlias")
                    .HasMaxLength(50)
                    .HasColumnType("varchar(50)");

                b.Property<int>("Platform")
                    .HasColumnType("int");

                b.HasKey("RecId");

                // Only SetupTypeId is indexed on this table; SetupGroupId has no index here.
                b.HasIndex("SetupTypeId");

                b.ToTable("EnergyMonitoringDevice");
            });
            #pragma warning restore 612, 618
        }
    }
}
