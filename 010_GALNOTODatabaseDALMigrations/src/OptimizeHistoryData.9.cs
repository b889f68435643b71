/*
 * Describes the tables, keys, indexes and seed rows of a database model for the
 * OptimizeHistoryData migration, one entity type per method. Each method receives a non-generic
 * EntityTypeBuilder and names every property by string, so no entity classes are involved. The
 * methods share no fields: each touches only its own builder plus the tu and tx calls it makes, so
 * they can run in any order. Four of the tables get seed rows through HasData, and those rows must
 * match the property names and types declared beside them.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class OptimizeHistoryData : Migration
    {
        private sealed partial class EntityConfigurations
        {
            /// <summary>
            /// Keys this table on the int "tempColumn" property. The table name and every other
            /// column name come from tu.chtf calls rather than literals.
            /// </summary>
            internal void BuildTempColumnEntity(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("tempColumn")
                    .HasColumnType("int");

                b.Property<ulong>(tu.chtf(3595913))
                    .HasColumnType(tu.chtf(3595922));

                b.Property<string>(tu.chtf(3595926))
                    .HasColumnType(tu.chtf(3595933));

                b.Property<string>(tu.chtf(3595940))
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(3595953));

                b.HasKey("tempColumn");

                b.Property<int>(tu.chtf(3595964))
                    .HasColumnType("int");

                b.Property<int>(tu.chtf(3595975))
                    .HasColumnType("int");

                b.Property<string>(tu.chtf(3596003))
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(3595953));

                b.Property<byte[]>(tu.chtf(3596000))
                    .HasMaxLength(tx.chtl(173))
                    .HasColumnType(tu.chtf(3596011));

                b.ToTable(tu.chtf(3596021));

                b.Property<string>(tu.chtf(3596040))
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(3595953));
            }
            internal void BuildValueChangeEntity(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id")
                    .HasColumnType("int")
                    .ValueGeneratedOnAdd();

                b.HasKey("Id");

                // Each index is declared before its property. The Property calls further down set
                // the int type these indexed columns end up with.
                b.HasIndex("ClientId");

                b.HasIndex("ClientName");

                b.Property<DateTime>("ClientValueTime")
                    .HasColumnType("datetime");

                b.ToTable("youvi_device_value_change");

                // Value is required and capped at 1024 characters. HasMaxLength and the column
                // type both state 1024, so both must change together.
                b.Property<string>("Value")
                    .IsRequired(true)
                    .HasMaxLength(1024)
                    .HasColumnType("character varying(1024)");

                b.Property<int>("ClientName")
                    .HasColumnType("int");

                b.Property<int>("ClientId")
                    .HasColumnType("int");
            }
            internal void BuildValueNodeEntity(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id")
                    .HasColumnType("int")
                    .ValueGeneratedOnAdd();

                b.Property<int>("ClientId")
                    .HasColumnType("int");

                b.HasKey("Id");

                b.ToTable("youvi_device_value_node");

                b.Property<int>("ValueNodeID")
                    .HasColumnType("int");

                // Without IsRequired this string column is nullable. Its 40-character limit
                // appears only in the column type, so EF's own metadata carries no max length.
                b.Property<string>("ClientValueNotation")
                    .HasColumnType("character varying(40)");

                // Here the time is a double, whereas the value-change table stores ClientValueTime
                // as datetime.
                b.Property<double>("ClientValueTime")
                    .HasColumnType("double");

                b.Property<string>("ClientToDeviceName")
                    .IsRequired(true)
                    .HasMaxLength(100)
                    .HasColumnType("character varying(100)");

                b.HasIndex("ValueNodeID");

                b.HasIndex("ClientId");
            }
            /// <summary>
            /// Maps a lookup table of device types keyed on tempColumn, with two seeded rows.
            /// </summary>
            internal void BuildDeviceTypeEntity(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("tempColumn")
                    .HasColumnType("int");

                b.HasKey("tempColumn");

                b.Property<string>("Name")
                    .IsRequired(true)
                    .HasMaxLength(70)
                    .HasColumnType("character varying(70)");

                b.ToTable("YouviDeviceType");

                // Anonymous member names must match the property names exactly. EF identifies seed
                // rows by their key, so changing 0 or 1 yields a delete plus an insert rather than
                // an update.
                b.HasData(
                    new
                    {
                        tempColumn = 0,
                        Name = "Binary"
                    },
                    new
                    {
                        tempColumn = 1,
                        Name = "Numeric"
                    });
            }
            /// <summary>
            /// Maps a single-row version table. ID is not marked ValueGeneratedOnAdd, so the seed
            /// row supplies it.
            /// </summary>
            internal void BuildDbVersionEntity(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("ID")
                    .HasColumnType("int");

                b.ToTable("youvi_db_version");

                b.Property<string>("version")
                    .IsRequired(true)
                    .HasMaxLength(20)
                    .HasColumnType("varchar(20)");

                // This anonymous seed object sets "ID", which is the key. A seed row can't be
                // matched to its key without a value for that property.
                b.HasData(
                    new
                    {
                        ID = 0,
                        version = "0.2.0.0"
                    });

                b.HasKey("ID");
            }
            internal void BuildShlDeviceEntity(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id")
                    .HasColumnType("int")
                    .ValueGeneratedOnAdd();

                b.Property<string>("Icon")
                    .HasMaxLength(1000)
                    .HasColumnType("varchar(1000)");

                b.Property<string>("ShlId")
                    .HasMaxLength(70)
                    .HasColumnType("character varying(70)");

                b.ToTable("youvi_shl_device");

                // Indexes on HistoryEnable and AutoUpdate are declared here, and their int types
                // are set further down.
                b.HasIndex("HistoryEnable");

                b.HasIndex("AutoUpdate");

                b.Property<int?>("AutoUpdate")
                    .HasColumnType("int");

                b.Property<ulong?>("Color")
                    .HasColumnType("bigint unsigned");

                b.Property<string>("ClientName")
                    .IsRequired(true)
                    .HasMaxLength(100)
                    .HasColumnType("character varying(100)");

                b.Property<ulong>(tu.chtf(3595534))
                    .HasColumnType("bigint unsigned");

                b.Property<int>("HistoryEnable")
                    .HasColumnType("int");

                b.HasKey("Id");

                b.Property<ulong>(tu.chtf(3595553))
                    .HasColumnType("bigint unsigned");
            }
            internal void BuildClientEntity(global::Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("Id")
                    .HasColumnType("int")
                    .ValueGeneratedOnAdd();

                b.ToTable("youvi_client");

                // The seed row gives Id = 1 even though Id is ValueGeneratedOnAdd, because seed
                // rows must carry their key. The 0ul literals make ClientgId and ClientgName ulong
                // to match their properties. The empty ClientName still meets IsRequired, since
                // only null is rejected.
                b.HasData(
                    new
                    {
                        Id = 1,
                        ClientId = "",
                        ClientName = "",
                        ClientgId = 0ul,
                        ClientgName = 0ul,
                        DeviceType = ""
                    });

                b.Property<ulong>("ClientgId")
                    .HasColumnType("bigint unsigned");

                b.Property<ulong>("ClientgName")
                    .HasColumnType("bigint unsigned");

                // ClientId and DeviceType lack IsRequired, so they are nullable. ClientName below
                // is the only required string here.
                b.Property<string>("ClientId")
                    .HasColumnType("character varying(255)");

                b.Property<string>("ClientName")
                    .IsRequired(true)
                    .HasColumnType("character varying(255)");

                b.Property<string>("DeviceType")
                    .HasColumnType("character varying(255)");

                b.HasKey("Id");
            }
        }
    }
}
