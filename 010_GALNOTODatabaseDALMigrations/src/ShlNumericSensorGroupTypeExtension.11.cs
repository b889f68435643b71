/*
 * Describes the columns, keys, indexes, table names and seed rows of several lookup and reference
 * tables, one entity type per method, using the Entity Framework Core fluent builder API with
 * MySQL-style column types such as int(11), bigint unsigned and longtext. Each method takes the
 * EntityTypeBuilder for one entity and configures it only through string property names, so no CLR
 * model class has to exist for these calls to work. The methods share no state and do not depend
 * on one another, so they can be called in any order. Seed rows are passed to HasData as anonymous
 * objects whose member names must match the configured property names.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ShlNumericSensorGroupTypeExtension : Migration
    {
        /// <summary>
        /// Private and sealed, so only the enclosing partial migration class can create it or call
        /// its internal builder methods.
        /// </summary>
        [global::System.Serializable]
        private sealed class TargetModelBuilders
        {

            /// <summary>
            /// Id is marked as generated on insert, but the seed rows still give explicit Ids 1 to
            /// 3, because HasData needs key values to track its rows. Description is required, and
            /// its length limit is kept as model metadata because the column type is set explicitly
            /// to longtext.
            /// </summary>
            internal void BuildGroupTypes(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int(11)");
                b.Property<ulong>("Code").HasColumnType("bigint unsigned");
                b.Property<string>("Description").IsRequired(true).HasMaxLength(159).HasColumnType("longtext");
                b.Property<int>("TypeGroupId").HasColumnType("int(11)");
                b.HasKey(new[] { "Id" });
                b.HasIndex(new[] { "TypeGroupId" });
                b.ToTable("shl_skysensor_group_types");
                // All three rows share Code 1 and TypeGroupId 0. This is allowed because the
                // TypeGroupId index is not declared unique and Code has no index.
                b.HasData((new
                {
                    Id = 1,
                    Code = ((ulong)1),
                    Description = "Power Revenue (1.0.0)",
                    TypeGroupId = 0
                }), (new
                {
                    Id = 2,
                    Code = ((ulong)1),
                    Description = "View Revenue (4.0.0)",
                    TypeGroupId = 0
                }), (new
                {
                    Id = 3,
                    Code = ((ulong)1),
                    Description = "Device Revenue (13.0.0)",
                    TypeGroupId = 0
                }));
            }

            /// <summary>
            /// Its Id is not marked as generated, and the two seed rows set it directly, starting
            /// at 0.
            /// </summary>
            internal void BuildPowersourcingTypes(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.Property<int>("Id").HasColumnType("int(11)");
                b.Property<string>("Description").IsRequired(true).HasMaxLength(177).HasColumnType("longtext");
                b.HasKey(new[] { "Id" });
                b.ToTable("shl_skysensor_powersourcing_types");
                b.HasData((new
                {
                    Id = 0,
                    Description = "AC"
                }), (new
                {
                    Id = 1,
                    Description = "DC"
                }));
            }

            /// <summary>
            /// Only Id and InsertUTC are mapped. The datetime column stores no time zone, which
            /// matches the seed value's unspecified DateTimeKind.
            /// </summary>
            internal void BuildCommands(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.Property<int>("Id").ValueGeneratedOnAdd().HasColumnType("int(11)");
                b.Property<System.DateTime>("InsertUTC").HasColumnType("datetime");
                b.HasKey(new[] { "Id" });
                b.ToTable("sys_commands");
                // A single seed row, with its Id fixed at 1 so the row can be matched again when
                // the seed data changes.
                b.HasData((new
                {
                    Id = 1,
                    InsertUTC = new DateTime(2023, 2, 25, 0, 0, 0, 0, DateTimeKind.Unspecified)
                }));
            }

            /// <summary>
            /// Five seed rows with Ids 0 through 4. Each Id is set by hand because the key is not
            /// marked as generated.
            /// </summary>
            internal void BuildValues(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.Property<int>("Id").HasColumnType("int(11)");
                b.Property<string>("Description").IsRequired(true).HasMaxLength(177).HasColumnType("longtext");
                b.HasKey(new[] { "Id" });
                b.ToTable("shl_skysensor_values");
                b.HasData((new
                {
                    Id = 0,
                    Description = "Identification (1.1)"
                }), (new
                {
                    Id = 1,
                    Description = "Location (1.2)"
                }), (new
                {
                    Id = 2,
                    Description = "Imprint (1.3)"
                }), (new
                {
                    Id = 3,
                    Description = "Device status (1.32)"
                }), (new
                {
                    Id = 4,
                    Description = "Device Error Code (1.33)"
                }));
            }

            /// <summary>
            /// Same shape as the other Id and Description lookups, but with a smaller declared
            /// maximum length on Description. It has two seed rows, with Ids 0 and 1.
            /// </summary>
            internal void BuildValueStatus(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.Property<int>("Id").HasColumnType("int(11)");
                b.Property<string>("Description").IsRequired(true).HasMaxLength(170).HasColumnType("longtext");
                b.HasKey(new[] { "Id" });
                b.ToTable("shl_skysensor_values_status");
                b.HasData((new
                {
                    Id = 0,
                    Description = "OK"
                }), (new
                {
                    Id = 1,
                    Description = "Outdated Firmware"
                }));
            }

            /// <summary>
            /// Description is not marked required, so with nullable checks disabled it maps to a
            /// nullable longtext column. SensorGroupTypeId gets a non-unique index, and the table
            /// has no seed rows.
            /// </summary>
            internal void BuildBlaTypes(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.Property<int>("Id").HasColumnType("int(11)");
                b.Property<string>("Description").HasColumnType("longtext");
                b.Property<int>("SensorGroupTypeId").HasColumnType("int(11)");
                b.HasKey(new[] { "Id" });
                b.HasIndex(new[] { "SensorGroupTypeId" });
                b.ToTable("shl_skysensor_bla_types");
            }

            /// <summary>
            /// Six seed rows with consecutive Ids 0 to 5, each with a matching description.
            /// </summary>
            internal void BuildPowersourcingRange(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.Property<int>("Id").HasColumnType("int(11)");
                b.Property<string>("Description").IsRequired(true).HasMaxLength(177).HasColumnType("longtext");
                b.HasKey(new[] { "Id" });
                b.ToTable("shl_skysensor_powersourcing_range");
                b.HasData((new
                {
                    Id = 0,
                    Description = "Range 0"
                }), (new
                {
                    Id = 1,
                    Description = "Range 1"
                }), (new
                {
                    Id = 2,
                    Description = "Range 2"
                }), (new
                {
                    Id = 3,
                    Description = "Range 3"
                }), (new
                {
                    Id = 4,
                    Description = "Range 4"
                }), (new
                {
                    Id = 5,
                    Description = "Range 5"
                }));
            }

            /// <summary>
            /// A key and an optional Alias column only, with no index beyond the key and no seed
            /// data.
            /// </summary>
            internal void BuildPressureGroup(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.Property<int>("Id").HasColumnType("int(11)");
                b.Property<string>("Alias").HasColumnType("longtext");
                b.HasKey(new[] { "Id" });
                b.ToTable("shl_skysensor_pressure_group");
            }

            /// <summary>
            /// SensorTypeId is indexed without a uniqueness constraint, so several rows may point
            /// to the same value. No rows are seeded.
            /// </summary>
            internal void BuildSensorTypes(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.Property<int>("Id").HasColumnType("int(11)");
                b.Property<int>("SensorTypeId").HasColumnType("int(11)");
                b.HasKey(new[] { "Id" });
                b.HasIndex(new[] { "SensorTypeId" });
                b.ToTable("sys_sensor_types");
            }

            /// <summary>
            /// Two seed rows with Ids 0 and 1. It uses the same required Description configuration
            /// as the range and sourcing-type lookups.
            /// </summary>
            internal void BuildPowersourcingMaintenance(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b) {
                b.Property<int>("Id").HasColumnType("int(11)");
                b.Property<string>("Description").IsRequired(true).HasMaxLength(177).HasColumnType("longtext");
                b.HasKey(new[] { "Id" });
                b.ToTable("shl_skysensor_powersourcing_maintenance");
                b.HasData((new
                {
                    Id = 0,
                    Description = "NA"
                }), (new
                {
                    Id = 1,
                    Description = "Annually"
                }));
            }
        }
    }
}
