/*
 * Describes the schema of several entity types for this migration's model. Each method receives an
 * EntityTypeBuilder from its caller and works only on it: it declares typed properties with
 * optional length, requiredness and store-type settings, then a primary key, any secondary indexes
 * and the table mapping, and for some entities seed rows through HasData. The methods never call
 * one another, so their order does not matter. Inside each one, the properties later named by
 * HasKey and HasIndex are declared first on the same builder. Every builder call's return value is
 * discarded, because only its effect on the model matters.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <summary>
    /// 
    /// </summary>
    /// <seealso cref="Microsoft.EntityFrameworkCore.Migrations.Migration" />
    public partial class MigrateDoorintercomData : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        private sealed partial class EntityBuilders
        {
            /// <summary>
            /// Maps an entity with an int key, an optional length-limited string and an indexed int
            /// column.
            /// </summary>
            internal void ConfigureEntityI(EntityTypeBuilder b)
            {
                _ = b.Property<int>(tu.chtf(2409220));

                _ = b.Property<string>(tu.chtf(2409270))
                    .HasMaxLength(tx.chtl(177));

                _ = b.Property<int>(tu.chtf(2409273));

                _ = b.HasKey(tu.chtf(2409220));

                // Without this index, the generated schema would have no index on that int column.
                _ = b.HasIndex(tu.chtf(2409273));

                // ToTable fixes the table name instead of the convention-derived one.
                _ = b.ToTable(tu.chtf(2409232));
            }

            internal void ConfigureEntityJ(EntityTypeBuilder b)
            {
                _ = b.Property<int>(tu.chtf(2409294));

                // HasColumnType overrides the provider's default store type for this short column.
                // The seed rows below cast Value to short so that the anonymous member's type
                // matches this CLR type.
                _ = b.Property<short>(tu.chtf(2409324))
                    .HasColumnType(tu.chtf(2409332));

                _ = b.HasKey(tu.chtf(2409294));

                _ = b.ToTable(tu.chtf(2409310));

                // Seed rows are compared by key against the previous model snapshot, so changing
                // an Id here makes a later migration delete and re-insert that row rather than
                // update it.
                _ = b.HasData(
                    new
                    {
                        Id = tx.chtl(139),
                        Value = (short)tx.chtl(0)
                    },
                    new
                    {
                        Id = tx.chtl(158),
                        Value = (short)tx.chtl(0)
                    });
            }

            internal void ConfigureEntityK(EntityTypeBuilder b)
            {
                _ = b.Property<int>(tu.chtf(2409336));

                // Requiredness comes from comparing the lookup result with zero, so the column
                // becomes NOT NULL only when that result is nonzero. HasMaxLength then bounds the
                // column width.
                _ = b.Property<string>(tu.chtf(2409341))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(170));

                _ = b.HasKey(tu.chtf(2409336));

                _ = b.ToTable(tu.chtf(2409344));

                // HasData needs an explicit key value in each row. The member names Id and Name
                // must match properties configured on this builder, or model validation fails.
                _ = b.HasData(
                    new
                    {
                        Id = tx.chtl(0),
                        Name = tu.chtf(2409364)
                    },
                    new
                    {
                        Id = tx.chtl(1),
                        Name = tu.chtf(2409368)
                    },
                    new
                    {
                        Id = tx.chtl(4),
                        Name = tu.chtf(2409379)
                    });
            }

            internal void ConfigureEntityL(EntityTypeBuilder b)
            {
                // The database assigns this key on insert, so it is left unset when a row is
                // added. It is the same property that HasKey names below.
                _ = b.Property<int>(tu.chtf(2409376))
                    .ValueGeneratedOnAdd();

                _ = b.Property<int>(tu.chtf(2409381));

                _ = b.Property<int>(tu.chtf(2409388));

                _ = b.Property<string>(tu.chtf(2409412))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(177));

                _ = b.Property<string>(tu.chtf(2409423))
                    .HasMaxLength(tx.chtl(177));

                _ = b.Property<string>(tu.chtf(2409429))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(201));

                _ = b.HasKey(tu.chtf(2409376));

                // Each HasIndex call creates its own single-column, non-unique index. Passing both
                // names in one call would instead produce one composite index.
                _ = b.HasIndex(tu.chtf(2409388));

                _ = b.HasIndex(tu.chtf(2409381));

                _ = b.ToTable(tu.chtf(2409436));
            }

            /// <summary>
            /// Maps a table of int keys and required, length-limited descriptions and seeds two
            /// rows.
            /// </summary>
            internal void ConfigureEntityM(EntityTypeBuilder b)
            {
                _ = b.Property<int>(tu.chtf(2409456));

                _ = b.Property<string>(tu.chtf(2409461))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(177));

                _ = b.HasKey(tu.chtf(2409456));

                _ = b.ToTable(tu.chtf(2408463));

                // Here the anonymous member is Description, not Name, because it has to match this
                // entity's string property.
                _ = b.HasData(
                    new
                    {
                        Id = tx.chtl(0),
                        Description = tu.chtf(2409470)
                    },
                    new
                    {
                        Id = tx.chtl(1),
                        Description = tu.chtf(2408454)
                    });
            }

            /// <summary>
            /// Same shape as the description table above, but the seeds use a Name member.
            /// </summary>
            internal void ConfigureEntityN(EntityTypeBuilder b)
            {
                _ = b.Property<int>(tu.chtf(2408484));

                _ = b.Property<string>(tu.chtf(2408531))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(177));

                _ = b.HasKey(tu.chtf(2408484));

                _ = b.ToTable(tu.chtf(2408489));

                _ = b.HasData(
                    new
                    {
                        Id = tx.chtl(0),
                        Name = tu.chtf(2408512)
                    },
                    new
                    {
                        Id = tx.chtl(1),
                        Name = tu.chtf(2408522)
                    });
            }

            /// <summary>
            /// Maps an int key and an optional length-limited string, with no index and no seed
            /// rows.
            /// </summary>
            internal void ConfigureEntityO(EntityTypeBuilder b)
            {
                _ = b.Property<int>(tu.chtf(2408534));

                _ = b.Property<string>(tu.chtf(2408554))
                    .HasMaxLength(tx.chtl(177));

                _ = b.HasKey(tu.chtf(2408534));

                _ = b.ToTable(tu.chtf(2408571));
            }

            internal void ConfigureEntityP(EntityTypeBuilder b)
            {
                _ = b.Property<int>(tu.chtf(2408592));

                _ = b.Property<int>(tu.chtf(2408612));

                // Unlike most string properties here, this one has no HasMaxLength, so the
                // provider's default string type applies and the column stays nullable.
                _ = b.Property<string>(tu.chtf(2408624));

                _ = b.Property<int>(tu.chtf(2408660));

                _ = b.HasKey(tu.chtf(2408592));

                // Only one of the two non-key int columns is indexed.
                _ = b.HasIndex(tu.chtf(2408612));

                _ = b.ToTable(tu.chtf(2408638));
            }

            internal void ConfigureEntityQ(EntityTypeBuilder b)
            {
                _ = b.Property<int>(tu.chtf(2408675));

                _ = b.Property<string>(tu.chtf(2408724))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(177));

                _ = b.HasKey(tu.chtf(2408675));

                _ = b.ToTable(tu.chtf(2408699));

                // Four seed rows. Their key values must be distinct, because duplicate keys in
                // HasData fail model validation.
                _ = b.HasData(
                    new
                    {
                        Id = tx.chtl(0),
                        Name = tu.chtf(2408672)
                    },
                    new
                    {
                        Id = tx.chtl(1),
                        Name = tu.chtf(2408682)
                    },
                    new
                    {
                        Id = tx.chtl(4),
                        Name = tu.chtf(2408686)
                    },
                    new
                    {
                        Id = tx.chtl(13),
                        Name = tu.chtf(2408688)
                    });
            }

            /// <summary>
            /// Maps the entity with the most properties in this group: a short column with an
            /// explicit store type, four optional length-limited strings and two ints. It is keyed
            /// on an int and has no secondary index.
            /// </summary>
            internal void ConfigureEntityR(EntityTypeBuilder b)
            {
                _ = b.Property<int>(tu.chtf(2408735));

                _ = b.Property<short>(tu.chtf(2408751))
                    .HasColumnType(tu.chtf(2408752));

                _ = b.Property<string>(tu.chtf(2408756))
                    .HasMaxLength(tx.chtl(177));

                _ = b.Property<string>(tu.chtf(2408761))
                    .HasMaxLength(tx.chtl(177));

                _ = b.Property<int>(tu.chtf(2408774));

                _ = b.Property<string>(tu.chtf(2408802))
                    .HasMaxLength(tx.chtl(177));

                _ = b.Property<int>(tu.chtf(2408805));

                // This width comes from a different lookup than its neighbours' limits, so this
                // column's length can differ from theirs.
                _ = b.Property<string>(tu.chtf(2408835))
                    .HasMaxLength(tx.chtl(178));

                _ = b.HasKey(tu.chtf(2408735));

                _ = b.ToTable(tu.chtf(2408808));
            }

            /// <summary>
            /// Maps an entity with a database-generated int key, a DateTime column, an unbounded
            /// string, an indexed int and a length-limited string whose requiredness is set below.
            /// </summary>
            internal void ConfigureEntityS(EntityTypeBuilder b)
            {
                _ = b.Property<int>(tu.chtf(2408842))
                    .ValueGeneratedOnAdd();

                // DateTime is a value type, so this column is non-nullable without any IsRequired
                // call.
                _ = b.Property<DateTime>(tu.chtf(2408847));

                _ = b.Property<string>(tu.chtf(2408862));

                _ = b.Property<int>(tu.chtf(2408870));

                _ = b.Property<string>(tu.chtf(2408905))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(177));

                _ = b.HasKey(tu.chtf(2408842));

                // A non-unique index on the int column lets queries that filter on it use the
                // index.
                _ = b.HasIndex(tu.chtf(2408870));

                _ = b.ToTable(tu.chtf(2408885));
            }
        }
    }
}
