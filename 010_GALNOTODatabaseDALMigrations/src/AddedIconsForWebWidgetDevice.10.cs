/*
 * Describes, for an Entity Framework Core migration, the columns, keys, indexes and fixed rows of
 * several lookup and configuration tables. Each method of the nested class takes one
 * EntityTypeBuilder and records properties with explicit column types, a primary key and a table
 * name, and for most tables adds fixed rows through HasData. The methods share no state and never
 * call one another, so they can run in any order. Every seed row gives its key explicitly, because
 * EF Core matches seed data between model snapshots by key value.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20250707140706_AddedIconsForWebWidgetDevice")]
    public partial class AddedIconsForWebWidgetDevice : Migration
    {
        [Serializable]
        private sealed partial class qo
        {
            /// <summary>
            /// Maps E_SCHEMA_INTERFACES with a generated key, an indexed InterfaceId, an unsigned
            /// 64-bit Value and a required Name, and seeds three rows.
            /// </summary>
            internal void bztd(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd lets the database assign keys for rows added at runtime, yet
                // the seed rows below still set 1 to 3 themselves, since HasData needs explicit
                // key values.
                b.Property<int>("SchemaInterfaceId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<int>("InterfaceId").HasColumnType("int");
                // A ulong is mapped to MySQL's bigint unsigned, so the whole unsigned 64-bit range
                // is stored without sign loss.
                b.Property<ulong>("Value").HasColumnType("bigint unsigned");
                // The HasMaxLength value matches the varchar width, and IsRequired makes the
                // column NOT NULL.
                b.Property<string>("Name").IsRequired().HasMaxLength(159).HasColumnType("varchar(159)");
                b.HasKey("SchemaInterfaceId");
                // The index is not declared unique, and the seed rows rely on that: all three
                // carry InterfaceId 0.
                b.HasIndex("InterfaceId");
                b.ToTable("E_SCHEMA_INTERFACES");
                b.HasData(new
                {
                    SchemaInterfaceId = 1,
                    Value = 1ul,
                    Name = "Schema Interface 1",
                    InterfaceId = 0
                },
                new
                {
                    SchemaInterfaceId = 2,
                    Value = 1ul,
                    Name = "Schema Interface 2",
                    InterfaceId = 0
                },
                new
                {
                    SchemaInterfaceId = 3,
                    Value = 1ul,
                    Name = "Schema Interface 3",
                    InterfaceId = 0
                });
            }

            /// <summary>
            /// Maps S_REPORTS with a plain integer key that is not marked as generated, so each
            /// row, including the seed with ReportId 0, supplies its own key.
            /// </summary>
            internal void bzte(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("ReportId").HasColumnType("int");
                b.Property<string>("Name").IsRequired().HasMaxLength(177).HasColumnType("varchar(177)");
                b.HasData(new
                {
                    ReportId = 0,
                    Name = "Consumption of Devices in kWh over the one day"
                },
                new
                {
                    ReportId = 1,
                    Name = "Total Consumption of Devices in kWh grouped by Day"
                });
                // HasKey comes after HasData here; the builder only records configuration until
                // the model is built, so the key still covers the seed rows.
                b.HasKey("ReportId");
                b.ToTable("S_REPORTS");
            }

            /// <summary>
            /// Maps E_FUNCTIONS_RUNINFO, one generated key plus a timestamp, with a single seed
            /// row.
            /// </summary>
            internal void bztf(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("FunctionId").ValueGeneratedOnAdd().HasColumnType("int");
                // datetime(6) keeps fractional seconds down to microseconds.
                b.Property<System.DateTime>("LastUpdated").HasColumnType("datetime(6)");
                // The seed sets LastUpdated to a fixed value with DateTimeKind.Unspecified, so no
                // time zone is attached to the stored value.
                b.HasData(new
                {
                    FunctionId = 1,
                    LastUpdated = new DateTime(4, 2, 5, 0, 0, 0, 0, DateTimeKind.Unspecified)
                });
                b.HasKey("FunctionId");
                b.ToTable("E_FUNCTIONS_RUNINFO");
            }

            /// <summary>
            /// Maps S_USER_GROUP and seeds five named groups.
            /// </summary>
            internal void bztg(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // UserGroupId is supplied rather than generated; the seeded groups take keys 0 to
                // 4.
                b.Property<int>("UserGroupId").HasColumnType("int");
                b.Property<string>("Name").IsRequired().HasMaxLength(177).HasColumnType("varchar(177)");
                b.HasKey("UserGroupId");
                b.ToTable("S_USER_GROUP");
                b.HasData(new
                {
                    UserGroupId = 0,
                    Name = "Administrator"
                },
                new
                {
                    UserGroupId = 1,
                    Name = "Monitor"
                },
                new
                {
                    UserGroupId = 2,
                    Name = "Device"
                },
                new
                {
                    UserGroupId = 3,
                    Name = "Service"
                },
                new
                {
                    UserGroupId = 4,
                    Name = "FieldBusConfig"
                });
            }

            /// <summary>
            /// Maps S_REPORT_RESULT and seeds two rows keyed 0 and 1.
            /// </summary>
            internal void bzth(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("ReportResultId").HasColumnType("int");
                b.Property<string>("Name").IsRequired().HasMaxLength(170).HasColumnType("varchar(170)");
                b.ToTable("S_REPORT_RESULT");
                b.HasData(new
                {
                    ReportResultId = 0,
                    Name = "Table"
                },
                new
                {
                    ReportResultId = 1,
                    Name = "Graph"
                });
                // The key is declared last; as with the other methods, its place in the call order
                // does not change the resulting model.
                b.HasKey("ReportResultId");
            }

            /// <summary>
            /// Maps S_FREE_VALUE_TYPE and seeds six rows keyed 0 to 5, each named by an uppercase
            /// constant string.
            /// </summary>
            internal void bztj(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("FreeValueTypeId").HasColumnType("int");
                b.Property<string>("Name").IsRequired().HasMaxLength(177).HasColumnType("varchar(177)");
                b.ToTable("S_FREE_VALUE_TYPE");
                b.HasKey("FreeValueTypeId");
                b.HasData(new
                {
                    FreeValueTypeId = 0,
                    Name = "SOURCE_ID_FOR_DEFAULT_VALUES"
                },
                new
                {
                    FreeValueTypeId = 1,
                    Name = "SOURCE_ID_FOR_TEMP_VALUES"
                },
                new
                {
                    FreeValueTypeId = 2,
                    Name = "SOURCE_ID_FOR_PIN_CODE"
                },
                new
                {
                    FreeValueTypeId = 3,
                    Name = "SOURCE_ID_FOR_CAN_ID"
                },
                new
                {
                    FreeValueTypeId = 4,
                    Name = "SOURCE_ID_FOR_UDP_CALL"
                },
                new
                {
                    FreeValueTypeId = 5,
                    Name = "SOURCE_ID_FOR_PROTECTED_VALUE"
                });
            }

            /// <summary>
            /// Maps S_INTERFACES without any seed rows, so the table starts empty.
            /// </summary>
            internal void bztk(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("InterfaceId").HasColumnType("int");
                // Name has neither IsRequired nor HasMaxLength, so with nullable annotations
                // disabled the column accepts null, unlike every other Name column in this class.
                b.Property<string>("Name").HasColumnType("varchar(177)");
                b.ToTable("S_INTERFACES");
                b.HasKey("InterfaceId");
            }

            /// <summary>
            /// Maps E_REPORT_CONFIGS with a supplied key and no seed rows.
            /// </summary>
            internal void bztl(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("ReportConfigId").HasColumnType("int");
                b.Property<int>("StreamId").HasColumnType("int");              
                b.HasKey("ReportConfigId");
                // A non-unique index on StreamId, so several report configurations may share one
                // stream.
                b.HasIndex("StreamId");
                b.ToTable("E_REPORT_CONFIGS");
            }

            /// <summary>
            /// Maps T_PORTALTYPE and seeds two types keyed 0 and 1.
            /// </summary>
            internal void bztm(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("PortaltypeId").HasColumnType("int");
                b.Property<string>("Name").IsRequired().HasMaxLength(177).HasColumnType("varchar(177)");
                b.ToTable("T_PORTALTYPE");
                b.HasKey("PortaltypeId");
                // The name Telegram Data appears again in T_PORTALGROUPS; the two tables are keyed
                // separately, so the repeated name causes no conflict.
                b.HasData(new
                {
                    PortaltypeId = 0,
                    Name = "Telegram Data"
                },
                new
                {
                    PortaltypeId = 1,
                    Name = "Line Graph"
                });
            }

            /// <summary>
            /// Maps T_PORTALGROUPS and seeds three groups.
            /// </summary>
            internal void bztn(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>("PortalgroupId").HasColumnType("int");
                b.Property<string>("Name").IsRequired().HasMaxLength(177).HasColumnType("varchar(177)");
                b.HasKey("PortalgroupId");
                b.ToTable("T_PORTALGROUPS");
                // Keys here start at 1 rather than 0; since the key is not generated, the values 1
                // to 3 are stored exactly as given.
                b.HasData(new
                {
                    PortalgroupId = 1,
                    Name = "Telegram Data"
                },
                new
                {
                    PortalgroupId = 2,
                    Name = "Graphs"
                },
                new
                {
                    PortalgroupId = 3,
                    Name = "Status LEDs"
                });
            }
        }
    }
}
