/*
 * Configures entity types for an Entity Framework Core model. Each method receives one
 * EntityTypeBuilder and sets up the following on it: property CLR and column types, the primary
 * key, optional length limits and indexes, and the table. Several methods also add fixed seed
 * rows. Every name, column type and number comes from a lookup call rather than a literal, so
 * equal lookup arguments give equal names or types across calls. The methods keep no state of
 * their own and write only to the builder they are handed.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedTextIcon : Migration
    {
        private sealed partial class pq
        {
            /// <summary>
            /// An entity with six seed rows and an int key that is not marked ValueGeneratedOnAdd;
            /// HasData needs explicit key values in any case, so each row supplies its own Id.
            /// </summary>
            internal void bixi(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The same argument, 3512808, is passed to HasKey below, and that match is what
                // makes this property the primary key; changing one call without the other keys
                // the table on a different property.
                b.Property<int>(tu.chtf(3512808))
                    .HasColumnType(tu.chtf(3512813));

                b.HasKey(tu.chtf(3512808));

                b.ToTable(tu.chtf(3512817));

                // Seed rows are anonymous objects, so EF Core matches their Id and Name members to
                // entity properties by name. The Ids come from tx.chtl calls with distinct
                // arguments (0, 1, 4, 13, 16, 17), and EF Core rejects two seed rows that end up
                // with the same key value.
                b.HasData(
                    new
                    {
                        Id = tx.chtl(0),
                        Name = tu.chtf(3565073)
                    },
                    new
                    {
                        Id = tx.chtl(1),
                        Name = tu.chtf(3565076)
                    },
                    new
                    {
                        Id = tx.chtl(4),
                        Name = tu.chtf(3565091)
                    },
                    new
                    {
                        Id = tx.chtl(13),
                        Name = tu.chtf(3565093)
                    },
                    new
                    {
                        Id = tx.chtl(16),
                        Name = tu.chtf(3565102)
                    },
                    new
                    {
                        Id = tx.chtl(17),
                        Name = tu.chtf(3565110)
                    });

                // Seed rows are checked against the finished model, so a property declared after
                // HasData still counts. IsRequired receives a bool from comparing the lookup with
                // zero: a nonzero result makes the column non-nullable, and zero leaves it
                // optional.
                b.Property<string>(tu.chtf(3565119))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(3565122));
            }
            /// <summary>
            /// An entity whose long key is generated by the database on insert; it has string
            /// columns and no seed rows.
            /// </summary>
            internal void bixj(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<long>(tu.chtf(3565133))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(tu.chtf(3565138));

                b.HasKey(tu.chtf(3565133));

                b.Property<string>(tu.chtf(3565147))
                    .HasMaxLength(tx.chtl(178))
                    .HasColumnType(tu.chtf(3565155));

                // This and the next two string properties share one column type lookup (3565170)
                // and set no maximum length, unlike the bounded strings around them.
                b.Property<string>(tu.chtf(3565167))
                    .HasColumnType(tu.chtf(3565170));

                b.Property<string>(tu.chtf(3565177))
                    .HasColumnType(tu.chtf(3565170));

                // ToTable may appear anywhere in the chain; the properties configured after it
                // still belong to this entity and table.
                b.ToTable(tu.chtf(3565184));

                b.Property<string>(tu.chtf(3565205))
                    .HasColumnType(tu.chtf(3565170));

                b.Property<string>(tu.chtf(3565222))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(142))
                    .HasColumnType(tu.chtf(3565225));
            }
            /// <summary>
            /// Another seeded entity built like the first one, with three rows whose Id lookups use
            /// the same arguments 0, 1 and 4.
            /// </summary>
            internal void bixk(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3565237))
                    .HasColumnType(tu.chtf(3565242));

                b.HasKey(tu.chtf(3565237));

                b.ToTable(tu.chtf(3565246));

                b.HasData(
                    new
                    {
                        Id = tx.chtl(0),
                        Name = tu.chtf(3565294)
                    },
                    new
                    {
                        Id = tx.chtl(1),
                        Name = tu.chtf(3565305)
                    },
                    new
                    {
                        Id = tx.chtl(4),
                        Name = tu.chtf(3565317)
                    });

                b.Property<string>(tu.chtf(3565272))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(3565283));
            }
            /// <summary>
            /// An entity with a generated int key and several int columns; the int? properties map
            /// to nullable columns, while plain int properties are non-nullable by their CLR type.
            /// </summary>
            internal void bixm(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3565428))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(tu.chtf(3565433));

                b.HasKey(tu.chtf(3565428));

                b.Property<int?>(tu.chtf(3565437))
                    .HasColumnType(tu.chtf(3565433));

                b.Property<int>(tu.chtf(3565451))
                    .HasColumnType(tu.chtf(3565433));

                b.Property<int?>(tu.chtf(3565460))
                    .HasColumnType(tu.chtf(3565433));

                b.Property<string>(tu.chtf(3565473))
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(3565476));

                b.Property<string>(tu.chtf(3565495))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(178))
                    .HasColumnType(tu.chtf(3565509));

                b.Property<int?>(tu.chtf(3565521))
                    .HasColumnType(tu.chtf(3565433));

                // These indexes cover the two nullable ints and the non-nullable int declared
                // between them; IsUnique is never called, so they are ordinary non-unique indexes.
                b.HasIndex(tu.chtf(3565437));

                b.HasIndex(tu.chtf(3565521));

                // Unlike the int columns, the ulong property takes its own column type lookup.
                b.Property<ulong>(tu.chtf(3565540))
                    .HasColumnType(tu.chtf(3565549));

                b.HasIndex(tu.chtf(3565451));

                b.ToTable(tu.chtf(3565553));

                // This int property comes after ToTable and reuses the shared int column type
                // lookup 3565433.
                b.Property<int>(tu.chtf(3564551))
                    .HasColumnType(tu.chtf(3565433));
            }

            /// <summary>
            /// An entity with a generated int key, four further int columns and one bounded string;
            /// three of the int columns get indexes.
            /// </summary>
            internal void bixn(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3564553))
                    .ValueGeneratedOnAdd()
                    .HasColumnType(tu.chtf(3564558));

                b.HasKey(tu.chtf(3564553));

                b.Property<int>(tu.chtf(3564562))
                    .HasColumnType(tu.chtf(3564558));

                b.Property<int>(tu.chtf(3564589))
                    .HasColumnType(tu.chtf(3564558));

                b.Property<string>(tu.chtf(3564617))
                    .HasMaxLength(tx.chtl(182))
                    .HasColumnType(tu.chtf(3564621));

                b.Property<int>(tu.chtf(3564639))
                    .HasColumnType(tu.chtf(3564558));

                b.Property<int>(tu.chtf(3564657))
                    .HasColumnType(tu.chtf(3564558));

                // Only three of the four non-key int columns are indexed; the one looked up with
                // 3564657 is left without an index.
                b.HasIndex(tu.chtf(3564562));

                b.HasIndex(tu.chtf(3564589));

                b.HasIndex(tu.chtf(3564639));

                b.ToTable(tu.chtf(3564669));
            }

            /// <summary>
            /// A seeded entity with two rows, Ids from arguments 0 and 1; here the table is named
            /// last, after the Name property.
            /// </summary>
            internal void bixo(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3564691))
                    .HasColumnType(tu.chtf(3564688));

                b.HasKey(tu.chtf(3564691));

                b.HasData(
                    new
                    {
                        Id = tx.chtl(0),
                        Name = tu.chtf(3564692)
                    },
                    new
                    {
                        Id = tx.chtl(1),
                        Name = tu.chtf(3564696)
                    });

                b.Property<string>(tu.chtf(3564707))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(3564710));

                b.ToTable(tu.chtf(3564721));
            }

            /// <summary>
            /// This entity configures its Name property before HasData, which works the same way
            /// because seed rows are validated only after the model is complete.
            /// </summary>
            internal void bixp(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3564748))
                    .HasColumnType(tu.chtf(3564753));

                b.HasKey(tu.chtf(3564748));

                b.ToTable(tu.chtf(3564757));

                b.Property<string>(tu.chtf(3564782))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(3564785));

                b.HasData(
                    new
                    {
                        Id = tx.chtl(0),
                        Name = tu.chtf(3564796)
                    },
                    new
                    {
                        Id = tx.chtl(1),
                        Name = tu.chtf(3564807)
                    },
                    new
                    {
                        Id = tx.chtl(4),
                        Name = tu.chtf(3564809)
                    });
            }
            /// <summary>
            /// This entity declares its string property before HasKey; since key and property setup
            /// both go through the same builder, the order does not change the resulting key.
            /// </summary>
            internal void bixq(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3564812))
                    .HasColumnType(tu.chtf(3564817));

                b.Property<string>(tu.chtf(3564821))
                   .IsRequired(tx.chtl(1) != 0)
                   .HasMaxLength(tx.chtl(177))
                   .HasColumnType(tu.chtf(3564824));

                b.HasKey(tu.chtf(3564812));

                // Four seed rows with Id lookups 0, 1, 4 and 13; each Name comes from its own
                // lookup argument.
                b.HasData(
                    new
                    {
                        Id = tx.chtl(0),
                        Name = tu.chtf(3564843)
                    },
                    new
                    {
                        Id = tx.chtl(1),
                        Name = tu.chtf(3564853)
                    },
                    new
                    {
                        Id = tx.chtl(4),
                        Name = tu.chtf(3564869)
                    },
                    new
                    {
                        Id = tx.chtl(13),
                        Name = tu.chtf(3564893)
                    });

                b.ToTable(tu.chtf(3564902));
            }
        }
    }
}
