/*
 * Builds part of an EF Core model snapshot: each method of the nested class receives an
 * EntityTypeBuilder for one entity type and declares its columns, column types, primary key, any
 * alternate key or indexes, and its table. Column, type and table names all come from calls keyed
 * by numbers, and lengths and seed values come from a second such call, so no literal names
 * appear. Each method works only through its builder argument and those calls. EF compares this
 * snapshot with the current model when it adds a migration, so a hand edit that no longer matches
 * the model makes the next migration try to undo the difference.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    internal partial class YouviEntitiesModelSnapshot : ModelSnapshot
    {
        private sealed partial class qy
        {
            /// <summary>
            /// Configures an entity with two integer columns that share one column type. The first
            /// column is the single-column primary key. The second column gets its own non-unique
            /// index, so filtering or joining on it does not need a table scan.
            /// </summary>
            internal void chab(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4960961))
                    .HasColumnType(tu.chtf(4960973));

                b.Property<int>(tu.chtf(4960977))
                    .HasColumnType(tu.chtf(4960973));

                b.HasKey(new string[]
                {
                    tu.chtf(4960961),
                });

                b.HasIndex(new string[]
                {
                    tu.chtf(4960977),
                });

                RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(4961003));
            }

            /// <summary>
            /// Configures an entity with three integer columns. The primary key spans the first two
            /// columns in that order.
            /// </summary>
            internal void chad(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4961097))
                    .HasColumnType(tu.chtf(4961114));

                b.Property<int>(tu.chtf(4961118))
                    .HasColumnType(tu.chtf(4961114));

                b.Property<int>(tu.chtf(4961152))
                    .HasColumnType(tu.chtf(4961114));

                b.HasKey(new string[]
                {
                    tu.chtf(4961097),
                    tu.chtf(4961118),
                });

                // The alternate key names the same two columns in the reverse order. EF keeps it
                // as a separate unique constraint, so an index led by the second column exists
                // beside the primary key's index. Dropping it or reordering its columns changes
                // the model and produces a migration.
                b.HasAlternateKey(new string[]
                {
                    tu.chtf(4961118),
                    tu.chtf(4961097),
                });

                // The third column belongs to neither key, so it is indexed on its own.
                b.HasIndex(new string[]
                {
                    tu.chtf(4961152),
                });

                RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(4961128));
            }

            /// <summary>
            /// Configures an entity with an integer primary key and two double columns, both given
            /// the same column type. It has no index beyond the key.
            /// </summary>
            internal void chaf(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4960363))
                    .HasColumnType(tu.chtf(4960375));

                b.Property<double>(tu.chtf(4960379))
                    .HasColumnType(tu.chtf(4960392));

                b.Property<double>(tu.chtf(4960437))
                    .HasColumnType(tu.chtf(4960392));

                b.HasKey(new string[]
                {
                    tu.chtf(4960363),
                });

                RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(4960401));
            }

            /// <summary>
            /// Has the same shape as the first method: an integer key plus a second integer column
            /// indexed by itself.
            /// </summary>
            internal void chag(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4960458))
                    .HasColumnType(tu.chtf(4960470));

                b.Property<int>(tu.chtf(4960501))
                    .HasColumnType(tu.chtf(4960470));

                b.HasKey(new string[]
                {
                    tu.chtf(4960458),
                });

                b.HasIndex(new string[]
                {
                    tu.chtf(4960501),
                });

                RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(4960474));
            }

            /// <summary>
            /// Configures a lookup-style entity with an integer key and one length-limited string
            /// column. It also carries a fixed set of seed rows that migrations insert.
            /// </summary>
            internal void chah(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4960517))
                    .HasColumnType(tu.chtf(4960522));

                // The column is required only when the call returns non-zero; otherwise it is
                // nullable. Its maximum length uses the same argument as the other length-limited
                // strings in this class.
                b.Property<string>(tu.chtf(4964314))
                    .IsRequired(tx.chtl(1) != 0)
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(4964317));

                b.HasKey(new string[]
                {
                    tu.chtf(4960517),
                });

                RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(4964298));

                // EF matches the members of each anonymous seed object by name, so the entity must
                // have properties called Id and Name. Each Id fills the primary key, so duplicates
                // make EF reject the model. The arguments are not in ascending order, which does
                // no harm because seed rows are identified by key. Adding, removing or changing a
                // row here makes the next migration insert, delete or update that row.
                b.HasData(new object[]
                {
                    new { Id = tx.chtl(0), Name = tu.chtf(4960526) },
                    new { Id = tx.chtl(1), Name = tu.chtf(4960535) },
                    new { Id = tx.chtl(4), Name = tu.chtf(4960547) },
                    new { Id = tx.chtl(13), Name = tu.chtf(4960558) },
                    new { Id = tx.chtl(16), Name = tu.chtf(4960560) },
                    new { Id = tx.chtl(17), Name = tu.chtf(4960573) },
                    new { Id = tx.chtl(18), Name = tu.chtf(4960585) },
                    new { Id = tx.chtl(19), Name = tu.chtf(4960606) },
                    new { Id = tx.chtl(20), Name = tu.chtf(4960622) },
                    new { Id = tx.chtl(21), Name = tu.chtf(4960629) },
                    new { Id = tx.chtl(22), Name = tu.chtf(4960646) },
                    new { Id = tx.chtl(23), Name = tu.chtf(4960662) },
                    new { Id = tx.chtl(24), Name = tu.chtf(4960679) },
                    new { Id = tx.chtl(25), Name = tu.chtf(4960686) },
                    new { Id = tx.chtl(15), Name = tu.chtf(4960692) },
                    new { Id = tx.chtl(174), Name = tu.chtf(4960719) },
                    new { Id = tx.chtl(173), Name = tu.chtf(4960737) },
                    new { Id = tx.chtl(172), Name = tu.chtf(4960759) },
                    new { Id = tx.chtl(171), Name = tu.chtf(4960764) },
                    new { Id = tx.chtl(144), Name = tu.chtf(4963859) },
                    new { Id = tx.chtl(170), Name = tu.chtf(4963870) },
                    new { Id = tx.chtl(169), Name = tu.chtf(4963887) },
                    new { Id = tx.chtl(168), Name = tu.chtf(4963902) },
                    new { Id = tx.chtl(145), Name = tu.chtf(4963915) },
                    new { Id = tx.chtl(175), Name = tu.chtf(4963927) },
                    new { Id = tx.chtl(143), Name = tu.chtf(4963939) },
                    new { Id = tx.chtl(136), Name = tu.chtf(4963954) },
                    new { Id = tx.chtl(152), Name = tu.chtf(4963969) },
                    new { Id = tx.chtl(139), Name = tu.chtf(4963981) },
                    new { Id = tx.chtl(151), Name = tu.chtf(4963992) },
                    new { Id = tx.chtl(158), Name = tu.chtf(4964012) },
                    new { Id = tx.chtl(176), Name = tu.chtf(4964033) },
                    new { Id = tx.chtl(155), Name = tu.chtf(4964045) },
                    new { Id = tx.chtl(154), Name = tu.chtf(4964065) },
                    new { Id = tx.chtl(137), Name = tu.chtf(4964082) },
                    new { Id = tx.chtl(142), Name = tu.chtf(4964088) },
                    new { Id = tx.chtl(189), Name = tu.chtf(4964101) },
                    new { Id = tx.chtl(188), Name = tu.chtf(4964116) },
                    new { Id = tx.chtl(187), Name = tu.chtf(4964134) },
                    new { Id = tx.chtl(159), Name = tu.chtf(4964145) },
                    new { Id = tx.chtl(190), Name = tu.chtf(4964159) },
                    new { Id = tx.chtl(186), Name = tu.chtf(4964164) },
                    new { Id = tx.chtl(165), Name = tu.chtf(4964187) },
                    new { Id = tx.chtl(184), Name = tu.chtf(4964199) },
                    new { Id = tx.chtl(132), Name = tu.chtf(4964210) },
                    new { Id = tx.chtl(166), Name = tu.chtf(4964216) },
                    new { Id = tx.chtl(141), Name = tu.chtf(4964235) },
                    new { Id = tx.chtl(183), Name = tu.chtf(4964249) },
                    new { Id = tx.chtl(157), Name = tu.chtf(4964252) },
                    new { Id = tx.chtl(178), Name = tu.chtf(4964271) },
                    new { Id = tx.chtl(140), Name = tu.chtf(4964284) },
                });
            }

            /// <summary>
            /// Has the same shape as the first method: an integer primary key and a second integer
            /// column with its own non-unique index.
            /// </summary>
            internal void chai(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4964328))
                    .HasColumnType(tu.chtf(4964340));

                b.Property<int>(tu.chtf(4964344))
                    .HasColumnType(tu.chtf(4964340));

                b.HasKey(new string[]
                {
                    tu.chtf(4964328),
                });

                b.HasIndex(new string[]
                {
                    tu.chtf(4964344),
                });

                RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(4963341));
            }

            /// <summary>
            /// Configures an entity with an integer key and six string columns. None is marked
            /// required, so all of them are nullable. Three columns share a maximum length and one
            /// column type. The other three have no length limit and use a different column type
            /// argument.
            /// </summary>
            internal void chaj(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4963368))
                    .HasColumnType(tu.chtf(4963380));

                b.Property<string>(tu.chtf(4963384))
                        .HasMaxLength(tx.chtl(177))
                        .HasColumnType(tu.chtf(4963407));

                b.Property<string>(tu.chtf(4963418))
                        .HasMaxLength(tx.chtl(177))
                        .HasColumnType(tu.chtf(4963407));

                b.Property<string>(tu.chtf(4963433))
                        .HasColumnType(tu.chtf(4963447));

                b.Property<string>(tu.chtf(4963487))
                        .HasMaxLength(tx.chtl(177))
                        .HasColumnType(tu.chtf(4963407));

                b.Property<string>(tu.chtf(4963496))
                        .HasColumnType(tu.chtf(4963447));

                b.Property<string>(tu.chtf(4963508))
                        .HasColumnType(tu.chtf(4963447));

                // Only the key is indexed, so queries that filter on the string columns scan the
                // table.
                b.HasKey(new string[]
                {
                    tu.chtf(4963368),
                });

                RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(4963454));
            }

            /// <summary>
            /// Configures an entity keyed on two integer columns. It also has two length-limited
            /// strings, an unsigned 64-bit column with its own column type, and one string whose
            /// length limit uses argument 167 instead of 177.
            /// </summary>
            internal void chak(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(4963520))
                    .HasColumnType(tu.chtf(4963550));

                b.Property<string>(tu.chtf(4963554))
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(4963561));

                b.Property<int>(tu.chtf(4963572))
                    .HasColumnType(tu.chtf(4963550));

                b.Property<string>(tu.chtf(4963621))
                    .HasMaxLength(tx.chtl(177))
                    .HasColumnType(tu.chtf(4963561));

                b.Property<ulong>(tu.chtf(4963624))
                    .HasColumnType(tu.chtf(4963632));

                b.Property<string>(tu.chtf(4963636))
                    .HasMaxLength(tx.chtl(167))
                    .HasColumnType(tu.chtf(4963651));

                b.HasKey(new string[]
                {
                    tu.chtf(4963520),
                    tu.chtf(4963572),
                });

                // The composite key's index starts with the first key column, so lookups on the
                // second key column alone need this separate index.
                b.HasIndex(new string[]
                {
                    tu.chtf(4963572),
                });

                // The table name can be set at any point in the chain, because the builder records
                // it the same way wherever the call appears.
                RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(4963587));
            }
        }
    }
}
