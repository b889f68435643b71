/*
 * Configures the EF Core model for a group of device value-change tables, with one method per
 * entity type that receives that entity's EntityTypeBuilder. Each method gives its properties
 * explicit store types (int, bigint, varchar, blob, double), names the table, declares the primary
 * key and some indexes, and for several small lookup tables adds fixed rows through HasData. The
 * methods share no state and none calls another. The enclosing migration is tied by attribute to
 * the YouviEntities context.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240620100639_AddedDeviceValueChangeTable")]
    public partial class AddedDeviceValueChangeTable : Migration
    {
        [Serializable]
        private sealed partial class EntityBuilders
        {
            /// <summary>
            /// Lookup table of event names; its key is the integer DeviceId given in the seed rows.
            /// </summary>
            internal void ConfigureDeviceValueChangeEvent(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceId").HasColumnType("int");
                b.HasKey("DeviceId");
                // Seed rows use anonymous objects whose member names must match the configured
                // property names, and each row must supply the required NameOfEvent.
                b.HasData(new object[]
                {
                    new { DeviceId = 0, NameOfEvent = "OnChangeDetach" },
                    new { DeviceId = 1, NameOfEvent = "OnChangeToTruce" },
                    new { DeviceId = 2, NameOfEvent = "OnAlarmToTruce" },
                    new { DeviceId = 3, NameOfEvent = "OnWarningAttachDetach" }
                });
                b.ToTable("DeviceValueChangeEvent");
                // IsRequired makes the column NOT NULL; string properties without it stay nullable
                // here because nullable reference checking is disabled in this file.
                b.Property<string>("NameOfEvent").IsRequired(true).HasMaxLength(512).HasColumnType("varchar(512)");
            }

            internal void ConfigureDeviceValueChange(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceValueChangeId").HasColumnType("int");
                b.Property<string>("NameOfVariable").HasColumnType("varchar(512)");
                // The index on NameOfVariable speeds lookups by variable name; the column has a
                // varchar(512) type but no model max length.
                b.HasIndex("NameOfVariable");
                b.ToTable("DeviceValueChange");
                b.HasKey("DeviceValueChangeId");
            }

            /// <summary>
            /// Lookup table with a single seeded triple row.
            /// </summary>
            internal void ConfigureTriple(EntityTypeBuilder b)
            {
                b.Property<int>("TripleId").HasColumnType("int");
                b.ToTable("DeviceValueChangeTriple");
                b.HasKey("TripleId");
                b.Property<string>("NameOfTriple").IsRequired(true).HasMaxLength(512).HasColumnType("varchar(512)");
                b.HasData(new object[]
                {
                    new { TripleId = 0, NameOfTriple = "OnChangeDetach" }
                });
            }

            /// <summary>
            /// Main value table; DeviceValueChangeId and TripleId are plain int columns here, with
            /// no relationship configured in this method.
            /// </summary>
            internal void ConfigureDeviceValue(EntityTypeBuilder b)
            {
                b.Property<int>("DeviceValueId").HasColumnType("int");
                // The last value is kept as raw bytes in a blob column, while the other value
                // fields are varchar text.
                b.Property<byte[]>("LastValue").HasMaxLength(tx.chtl(173)).HasColumnType("blob");
                b.Property<string>("NameOfValue").HasMaxLength(512).HasColumnType("varchar(512)");
                b.Property<string>("NameOfEvent").HasColumnType("varchar(512)");
                b.Property<string>("Value").HasMaxLength(512).HasColumnType("varchar(512)");
                b.Property<string>("NameOfVariable").HasMaxLength(512).HasColumnType("varchar(512)");
                b.HasKey("DeviceValueId");
                b.Property<int>("DeviceValueChangeId").HasColumnType("int");
                b.ToTable("DeviceValues");
                // ChangeId is an unsigned 64-bit property mapped to a bigint column.
                b.Property<ulong>("ChangeId").HasColumnType("bigint");
                b.Property<int>("TripleId").HasColumnType("int");
            }

            /// <summary>
            /// NodeId is generated by the store on insert, so new rows leave it unset.
            /// </summary>
            internal void ConfigureInputNode(EntityTypeBuilder b)
            {
                b.Property<int>("NodeId").ValueGeneratedOnAdd().HasColumnType("int");
                b.Property<string>("NameOfNode").IsRequired(true).HasMaxLength(512).HasColumnType("varchar(512)");
                b.Property<DateTime>(tu.chtf(4116783)).HasColumnType(tu.chtf(4116798));
                b.Property<int>(tu.chtf(4116810)).HasColumnType("int");
                b.ToTable("DeviceValueChangeInputNode");
                // Indexes are declared by property name, so each name must match the one used in
                // its Property call for the index to cover that column.
                b.HasIndex(tu.chtf(4116810));
                b.HasIndex(tu.chtf(4116842));
                b.Property<int>(tu.chtf(4116842)).HasColumnType("int");
                b.HasKey("NodeId");
            }

            /// <summary>
            /// Threshold rows pair two indexed int columns with a double value and a required
            /// string; the key is generated on insert.
            /// </summary>
            internal void ConfigureNodeIOThreshold(EntityTypeBuilder b)
            {
                b.Property<int>("NodeIOThresholdId").ValueGeneratedOnAdd().HasColumnType("int");
                b.HasIndex(tu.chtf(4116866));
                b.Property<string>(tu.chtf(4116885)).HasColumnType(tu.chtf(4116907));
                b.HasIndex(tu.chtf(4116914));
                b.Property<double>(tu.chtf(4116934)).HasColumnType(tu.chtf(4116941));
                b.HasKey("NodeIOThresholdId");
                b.Property<string>(tu.chtf(4116950)).IsRequired(true).HasMaxLength(512).HasColumnType(tu.chtf(4116957));
                b.ToTable(tu.chtf(4116968));
                b.Property<int>(tu.chtf(4116914)).HasColumnType("int");
                b.Property<int>(tu.chtf(4116866)).HasColumnType("int");
            }

            internal void ConfigureTripleConnection(EntityTypeBuilder b)
            {
                b.Property<int>("TripleConnectionId").HasColumnType("int");
                b.Property<string>("NameOfTripleConnection").IsRequired(true).HasMaxLength(512).HasColumnType("varchar(512)");
                b.ToTable("DeviceValueChangeTripleConnection");
                // Seeds the two named connection rows with fixed ids 0 and 1.
                b.HasData(new object[]
                {
                    new { TripleConnectionId = 0, NameOfTripleConnection = "HGlobal" },
                    new { TripleConnectionId = 1, NameOfTripleConnection = "LGlobal" }
                });
                b.HasKey("TripleConnectionId");
            }

            /// <summary>
            /// Lookup table of node outputs with one seeded row.
            /// </summary>
            internal void ConfigureNodeOutput(EntityTypeBuilder b)
            {
                b.Property<int>("NodeOutputId").HasColumnType("int");
                b.Property<string>("NameOfNodeOutput").IsRequired(true).HasMaxLength(512).HasColumnType("varchar(512)");
                b.HasKey("NodeOutputId");
                b.HasData(new object[]
                {
                    new { NodeOutputId = 0, NameOfNodeOutput = "IoRead" }
                });
                b.ToTable(tu.chtf(4120168));
            }

            /// <summary>
            /// Stores per-node values; the key is store-generated and both ValueId and
            /// DeviceValueChangeId are indexed.
            /// </summary>
            internal void ConfigureInputNodeValue(EntityTypeBuilder b)
            {
                b.Property<int>("NodeIOValueId").ValueGeneratedOnAdd().HasColumnType("int");
                // The nullable int lets a value row exist without a linked change row.
                b.Property<int?>("DeviceValueChangeId").HasColumnType("int");
                b.HasKey("NodeIOValueId");
                b.ToTable("DeviceValueChangeInputNodeValue");
                b.Property<ulong>(tu.chtf(4120232)).HasColumnType("bigint");
                // Value is required while ActualValue and Key may be null.
                b.Property<string>("Value").IsRequired(true).HasMaxLength(512).HasColumnType("varchar(512)");
                b.Property<string>("ActualValue").HasMaxLength(512).HasColumnType("varchar(512)");
                b.HasIndex("ValueId");
                b.Property<string>("Key").HasMaxLength(512).HasColumnType("varchar(512)");
                b.Property<int>("ValueId").HasColumnType("int");
                b.HasIndex("DeviceValueChangeId");
                b.Property<ulong>(tu.chtf(4120337)).HasColumnType("bigint");
                // ScopeSessionId is nullable, unlike the two non-null bigint columns configured
                // above.
                b.Property<ulong?>("ScopeSessionId").HasColumnType("bigint");
            }
        }
    }
}
