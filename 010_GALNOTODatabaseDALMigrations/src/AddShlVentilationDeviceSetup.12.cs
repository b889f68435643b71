/*
 * Builds part of an Entity Framework Core model for a migration. Each of seven methods takes an
 * EntityTypeBuilder and declares, in order, the properties with their CLR and column types, length
 * limits and required flags, then the primary key, any indexes or alternate key, the mapped table
 * and, for two entities, seed rows. The methods share no fields, so all state lives in the builder
 * passed in and one call configures one entity type. Property and table names, column types and
 * length limits all come from calls on tu and tx rather than literals. Seed rows given to HasData
 * become insert, update or delete operations whenever the seed data differs between migrations.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240930135620_AddShlVentilationDeviceSetup")]
    public partial class AddShlVentilationDeviceSetup : Migration
    {
        [Serializable]
        private sealed partial class EntityConfigurations
        {
            /// <summary>
            /// Declares an entity with a generated int key, three ulong columns, a nullable and a
            /// non-null int that are each indexed, and three strings, of which only one is
            /// required.
            /// </summary>
            internal void ConfigureEntity1(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd lets the database produce this value on insert, and HasKey
                // below passes the same argument, so this column is the primary key.
                b.Property<int>(tu.chtf(3855155))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(tu.chtf(3855174));

                b.Property<string>(tu.chtf(3855178))
                    .HasMaxLength(tx.chtl(179))
                    .HasColumnType(tu.chtf(3855190));

                // This ulong property passes the same column-type argument as the next one and the
                // ulong? below, so all three columns get one store type.
                b.Property<ulong>(tu.chtf(3855200))
                    .HasColumnType(tu.chtf(3855220));

                b.Property<ulong>(tu.chtf(3855224))
                    .HasColumnType(tu.chtf(3855220));

                // The int? type makes this column nullable, while the next int is not. Each gets
                // its own index near the end.
                b.Property<int?>(tu.chtf(3855251))
                    .HasColumnType(tu.chtf(3855174));

                b.Property<int>(tu.chtf(3855264))
                    .HasColumnType(tu.chtf(3855174));

                b.Property<string>(tu.chtf(3855281))
                    .HasMaxLength(tx.chtl(22))
                    .HasColumnType(tu.chtf(3855289));

                // With nullable reference types disabled, strings map to nullable columns unless
                // IsRequired is given, so this is the only NOT NULL string here.
                b.Property<string>(tu.chtf(3855301))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(142))
                    .HasColumnType(tu.chtf(3855304));

                b.Property<ulong?>(tu.chtf(3855316))
                    .HasColumnType(tu.chtf(3855220));

                b.HasKey(tu.chtf(3855155));

                // HasIndex without IsUnique creates non-unique indexes, so duplicate values are
                // allowed in both indexed int columns.
                b.HasIndex(tu.chtf(3855264));

                b.HasIndex(tu.chtf(3855251));

                // ToTable fixes the table name instead of leaving it to EF Core's default naming
                // for the entity.
                b.ToTable(tu.chtf(3855330));
            }

            /// <summary>
            /// Declares an entity with a generated int key, two ulong columns of one column type
            /// and three strings with no length limit, of which only one is required. It then seeds
            /// a single row.
            /// </summary>
            internal void ConfigureEntity2(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3855349))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(tu.chtf(3855354));

                b.Property<ulong>(tu.chtf(3855358))
                    .HasColumnType(tu.chtf(3854351));

                b.Property<string>(tu.chtf(3854355))
                    .IsRequired()
                    .HasColumnType(tu.chtf(3854362));

                b.Property<string>(tu.chtf(3854407))
                    .HasColumnType(tu.chtf(3854362));

                b.Property<ulong>(tu.chtf(3854419))
                    .HasColumnType(tu.chtf(3854351));

                b.Property<string>(tu.chtf(3854647))
                    .HasColumnType(tu.chtf(3854362));

                // The key argument matches the first property, the one marked ValueGeneratedOnAdd.
                b.HasKey(tu.chtf(3855349));

                b.ToTable(tu.chtf(3854369));

                // A seed row must supply its key value even though the key is generated on add,
                // because EF Core tracks seed data by key. The anonymous object's member names
                // must match the entity's property names. The (ulong) casts give two members the
                // same CLR type as the entity's ulong properties.
                b.HasData(
                    new
                    {
                        Id = tx.chtl(1),
                        Description = "",
                        Name = tu.chtf(3854433),
                        TimeCreated = (ulong)tx.chtl(0),
                        TimeModified = (ulong)tx.chtl(0),
                        Value = ""
                    });
            }

            /// <summary>
            /// Declares an entity with a generated int key, a nullable and a non-null int that are
            /// each indexed, three ulong columns sharing one column type, and three strings, two of
            /// them required.
            /// </summary>
            internal void ConfigureEntity3(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3854682))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(tu.chtf(3854699));

                b.Property<int?>(tu.chtf(3854713))
                    .HasColumnType(tu.chtf(3854699));

                b.Property<string>(tu.chtf(3854773))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(3854806));

                b.Property<int>(tu.chtf(3854745))
                    .HasColumnType(tu.chtf(3854699));

                b.Property<ulong>(tu.chtf(3854829))
                    .HasColumnType(tu.chtf(3857921));

                b.Property<ulong>(tu.chtf(3857930))
                    .HasColumnType(tu.chtf(3857921));

                b.Property<ulong>(tu.chtf(3858002))
                    .HasColumnType(tu.chtf(3857921));

                b.Property<string>(tu.chtf(3858069))
                    .HasMaxLength(tx.chtl(178))
                    .HasColumnType(tu.chtf(3858102));

                b.Property<string>(tu.chtf(3858135))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(142))
                    .HasColumnType(tu.chtf(3858145));

                b.HasKey(tu.chtf(3854682));

                b.HasIndex(tu.chtf(3854713));

                b.HasIndex(tu.chtf(3854745));

                b.ToTable(tu.chtf(3857945));
            }

            /// <summary>
            /// Declares an entity with only a primary key and no indexes: a required,
            /// length-limited byte[], a bool, four double columns sharing one column type, and six
            /// optional length-limited strings.
            /// </summary>
            internal void ConfigureEntity4(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3858226))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(tu.chtf(3858242));

                // HasMaxLength on a byte[] bounds the size of the binary column, just as it bounds
                // string length elsewhere. IsRequired makes the column NOT NULL.
                b.Property<byte[]>(tu.chtf(3858283))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(173))
                    .HasColumnType(tu.chtf(3858310));

                b.Property<double>(tu.chtf(3858320))
                    .HasColumnType(tu.chtf(3858341));

                b.Property<bool>(tu.chtf(3858350))
                    .HasColumnType(tu.chtf(3858374));

                b.Property<double>(tu.chtf(3858387))
                    .HasColumnType(tu.chtf(3858341));

                b.Property<string>(tu.chtf(3858394))
                    .HasMaxLength(tx.chtl(142))
                    .HasColumnType(tu.chtf(3858412));

                b.Property<double>(tu.chtf(3858424))
                    .HasColumnType(tu.chtf(3858341));

                b.Property<string>(tu.chtf(3857414))
                    .HasMaxLength(tx.chtl(179))
                    .HasColumnType(tu.chtf(3857421));

                b.Property<string>(tu.chtf(3857439))
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(3857451));

                b.Property<string>(tu.chtf(3857462))
                    .HasMaxLength(tx.chtl(142))
                    .HasColumnType(tu.chtf(3858412));

                b.Property<string>(tu.chtf(3857470))
                    .HasMaxLength(tx.chtl(220))
                    .HasColumnType(tu.chtf(3857483));

                b.Property<string>(tu.chtf(3857494))
                    .HasMaxLength(tx.chtl(178))
                    .HasColumnType(tu.chtf(3857501));

                b.Property<double>(tu.chtf(3857513))
                    .HasColumnType(tu.chtf(3858341));

                b.HasKey(tu.chtf(3858226));

                b.ToTable(tu.chtf(3858259));
            }

            /// <summary>
            /// Declares an entity with a generated int key, a DateTime, an indexed int, a required
            /// byte[] and three strings, one of which also serves as an alternate key.
            /// </summary>
            internal void ConfigureEntity5(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3857534))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(tu.chtf(3857539));

                b.Property<string>(tu.chtf(3857564))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(3857579));

                // This required string is the one named by HasAlternateKey below. EF Core does not
                // allow an alternate key property to be null.
                b.Property<string>(tu.chtf(3857595))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(178))
                    .HasColumnType(tu.chtf(3857606));

                b.Property<DateTime>(tu.chtf(3857618))
                    .HasColumnType(tu.chtf(3857643));

                b.Property<int>(tu.chtf(3857548))
                    .HasColumnType(tu.chtf(3857539));

                b.Property<string>(tu.chtf(3857682))
                    .HasMaxLength(tx.chtl(179))
                    .HasColumnType(tu.chtf(3857739));

                b.Property<byte[]>(tu.chtf(3857753))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(173))
                    .HasColumnType(tu.chtf(3857756));

                b.HasKey(tu.chtf(3857534));

                // An alternate key makes this column unique and lets other entities refer to it.
                // HasName sets the name of the resulting constraint.
                b.HasAlternateKey(tu.chtf(3857595))
                    .HasName(tu.chtf(3857658));

                b.HasIndex(tu.chtf(3857548));

                b.ToTable(tu.chtf(3857543));
            }

            /// <summary>
            /// Declares an entity with a generated int key, an optional string with no length
            /// limit, an indexed int and two bool columns sharing one column type.
            /// </summary>
            internal void ConfigureEntity6(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3857831))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(tu.chtf(3857851));

                b.Property<string>(tu.chtf(3857867))
                    .HasColumnType(tu.chtf(3857892));

                b.Property<int>(tu.chtf(3857907))
                    .HasColumnType(tu.chtf(3857851));

                b.Property<bool>(tu.chtf(3856922))
                    .HasColumnType(tu.chtf(3856942));

                b.Property<bool>(tu.chtf(3856955))
                    .HasColumnType(tu.chtf(3856942));

                b.HasKey(tu.chtf(3857831));

                b.HasIndex(tu.chtf(3857907));

                b.ToTable(tu.chtf(3857919));
            }

            /// <summary>
            /// Declares an entity with an int key and one required string, then seeds four rows.
            /// </summary>
            internal void ConfigureEntity7(EntityTypeBuilder b)
            {
                // Unlike the other keys, this one is not marked ValueGeneratedOnAdd, so each
                // insert must supply the value, as every seeded row below does.
                b.Property<int>(tu.chtf(3857013))
                    .HasColumnType(tu.chtf(3857028));

                b.Property<string>(tu.chtf(3857130))
                    .IsRequired()
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(3857133));

                b.HasKey(tu.chtf(3857013));

                b.ToTable(tu.chtf(3857144));

                // Each seeded row needs a key distinct from the others. Changing or removing an
                // entry here makes EF Core emit an update or delete for that row in the next
                // migration.
                b.HasData(
                    new
                    {
                        Id = tx.chtl(0),
                        Name = tu.chtf(3857044)
                    },
                    new
                    {
                        Id = tx.chtl(1),
                        Name = tu.chtf(3857091)
                    },
                    new
                    {
                        Id = tx.chtl(4),
                        Name = tu.chtf(3857109)
                    },
                    new
                    {
                        Id = tx.chtl(13),
                        Name = tu.chtf(3857116)
                    });
            }
        }
    }
}
