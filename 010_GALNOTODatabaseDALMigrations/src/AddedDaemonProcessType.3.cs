/*
 * Configures eight entity types for Entity Framework Core. Each method takes an EntityTypeBuilder
 * and declares the entity's properties by name, its primary key, any secondary indexes and its
 * table. Three of the methods also register seed rows with HasData, which the migration diff
 * compares against earlier seed data to produce inserts, updates or deletes. The methods share no
 * state and only change the builder they receive, so their relative order does not matter, but
 * each must be given the builder for the entity it describes. Every column, key and table name
 * comes from a tu.chtf call, and every length and seed id comes from a tx.chtl call.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedDaemonProcessType : Migration
    {
        /// <summary>
        /// Has no fields and only groups the per-entity configuration steps as instance methods, so
        /// a caller needs an instance before it can invoke any of them.
        /// </summary>
        [Serializable]
        private sealed class EntityBuilders
        {
            /// <summary>
            /// Maps an int key and a required, length-limited string column, then seeds 23 fixed
            /// rows. HasData binds the anonymous members id and name to entity properties by name,
            /// so those two names have to match the property names declared here.
            /// </summary>
            internal void BuildSeededNameEntity(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(710468));

                // IsRequired makes the column non-nullable, so every seed row must supply a name,
                // and HasMaxLength limits it to the length that tx.chtl(177) returns.
                b.Property<string>(tu.chtf(709721)).IsRequired().HasMaxLength(tx.chtl(177));

                // The key is the int property, so seed ids must be distinct within this table.
                b.HasKey(tu.chtf(710468));

                b.ToTable(tu.chtf(709707));

                // Each anonymous object becomes one row identified by its id. Changing an id here
                // is seen as deleting one row and inserting another, while changing only a name is
                // seen as an update.
                b.HasData(new object[]
                {
                    new { id = tx.chtl(0), name = tu.chtf(710513) },
                    new { id = tx.chtl(1), name = tu.chtf(710518) },
                    new { id = tx.chtl(4), name = tu.chtf(710522) },
                    new { id = tx.chtl(13), name = tu.chtf(710530) },
                    new { id = tx.chtl(16), name = tu.chtf(710543) },
                    new { id = tx.chtl(17), name = tu.chtf(710540) },
                    new { id = tx.chtl(18), name = tu.chtf(710551) },
                    new { id = tx.chtl(19), name = tu.chtf(710552) },
                    new { id = tx.chtl(20), name = tu.chtf(710567) },
                    new { id = tx.chtl(21), name = tu.chtf(710574) },
                    new { id = tx.chtl(22), name = tu.chtf(710581) },
                    new { id = tx.chtl(23), name = tu.chtf(710593) },
                    new { id = tx.chtl(24), name = tu.chtf(710603) },
                    new { id = tx.chtl(25), name = tu.chtf(710605) },
                    new { id = tx.chtl(15), name = tu.chtf(710613) },
                    new { id = tx.chtl(174), name = tu.chtf(710620) },
                    new { id = tx.chtl(173), name = tu.chtf(710636) },
                    new { id = tx.chtl(172), name = tu.chtf(710655) },
                    new { id = tx.chtl(171), name = tu.chtf(709637) },
                    new { id = tx.chtl(144), name = tu.chtf(709651) },
                    new { id = tx.chtl(170), name = tu.chtf(709667) },
                    new { id = tx.chtl(169), name = tu.chtf(709682) },
                    new { id = tx.chtl(168), name = tu.chtf(709684) }
                });
            }

            /// <summary>
            /// Maps an int-keyed entity with two string columns. Neither column calls IsRequired,
            /// so both stay nullable, and no seed data or secondary index is defined.
            /// </summary>
            internal void BuildKeyedTextEntity(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(709842));

                b.Property<string>(tu.chtf(709906)).HasMaxLength(tx.chtl(177));

                b.Property<string>(tu.chtf(709949)).HasMaxLength(tx.chtl(177));

                b.HasKey(tu.chtf(709842));

                b.ToTable(tu.chtf(709916));
            }

            internal void BuildCompositeKeyEntity(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(709966));

                b.Property<int>(tu.chtf(709978));

                // The primary key is the pair of both int columns, so the same pair cannot appear
                // twice, while either value on its own may repeat across rows.
                b.HasKey(tu.chtf(709966), tu.chtf(709978));

                // The composite key is ordered by its first column, so lookups by the second
                // column alone need this separate index.
                b.HasIndex(tu.chtf(709978));

                b.ToTable(tu.chtf(709992));
            }

            /// <summary>
            /// Maps an entity with a store-generated int key, two short columns stored with an
            /// explicit column type, three int columns that each get their own index, and a
            /// length-limited string.
            /// </summary>
            internal void BuildIndexedReferenceEntity(EntityTypeBuilder b)
            {
                // ValueGeneratedOnAdd lets the database assign the key on insert, so new rows
                // leave it unset.
                b.Property<int>(tu.chtf(710083)).ValueGeneratedOnAdd();

                // HasColumnType overrides the default store type for this short column, and the
                // second short column below reuses the same type string.
                b.Property<short>(tu.chtf(710080)).HasColumnType(tu.chtf(710099));

                b.Property<int>(tu.chtf(710103));

                b.Property<int>(tu.chtf(710116));

                b.Property<int>(tu.chtf(710128));

                // This column's limit comes from tx.chtl(22), a different argument from the
                // tx.chtl(177) used by most other string columns.
                b.Property<string>(tu.chtf(709135)).HasMaxLength(tx.chtl(22));

                b.Property<short>(tu.chtf(709217)).HasColumnType(tu.chtf(710099));

                b.HasKey(tu.chtf(710083));

                // Creates three separate single-column indexes rather than one composite index, so
                // each int column can be searched on its own.
                b.HasIndex(tu.chtf(710103));

                b.HasIndex(tu.chtf(710116));

                b.HasIndex(tu.chtf(710128));

                b.ToTable(tu.chtf(709198));
            }

            /// <summary>
            /// Uses the same layout as BuildSeededNameEntity, a required length-limited name keyed
            /// by an int, but maps a different table and seeds 54 rows. Its first 23 ids use the
            /// same tx.chtl arguments in the same order as that method's list.
            /// </summary>
            internal void BuildSeededLookupEntity(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(709377));

                b.Property<string>(tu.chtf(711341)).IsRequired().HasMaxLength(tx.chtl(177));

                b.HasKey(tu.chtf(709377));

                b.ToTable(tu.chtf(709420));

                // The ids after the shared first 23 also come in no numeric order. Because id is
                // the key, each one must be distinct.
                b.HasData(new object[]
                {
                    new { id = tx.chtl(0), name = tu.chtf(709488) },
                    new { id = tx.chtl(1), name = tu.chtf(709500) },
                    new { id = tx.chtl(4), name = tu.chtf(709517) },
                    new { id = tx.chtl(13), name = tu.chtf(709529) },
                    new { id = tx.chtl(16), name = tu.chtf(709546) },
                    new { id = tx.chtl(17), name = tu.chtf(709552) },
                    new { id = tx.chtl(18), name = tu.chtf(709570) },
                    new { id = tx.chtl(19), name = tu.chtf(709587) },
                    new { id = tx.chtl(20), name = tu.chtf(709598) },
                    new { id = tx.chtl(21), name = tu.chtf(709614) },
                    new { id = tx.chtl(22), name = tu.chtf(708655) },
                    new { id = tx.chtl(23), name = tu.chtf(708665) },
                    new { id = tx.chtl(24), name = tu.chtf(708688) },
                    new { id = tx.chtl(25), name = tu.chtf(708716) },
                    new { id = tx.chtl(15), name = tu.chtf(708736) },
                    new { id = tx.chtl(174), name = tu.chtf(708759) },
                    new { id = tx.chtl(173), name = tu.chtf(708770) },
                    new { id = tx.chtl(172), name = tu.chtf(708781) },
                    new { id = tx.chtl(171), name = tu.chtf(708759) },
                    new { id = tx.chtl(144), name = tu.chtf(708770) },
                    new { id = tx.chtl(170), name = tu.chtf(708781) },
                    new { id = tx.chtl(169), name = tu.chtf(708799) },
                    new { id = tx.chtl(168), name = tu.chtf(708857) },
                    new { id = tx.chtl(145), name = tu.chtf(708921) },
                    new { id = tx.chtl(175), name = tu.chtf(708968) },
                    new { id = tx.chtl(143), name = tu.chtf(708981) },
                    new { id = tx.chtl(136), name = tu.chtf(708999) },
                    new { id = tx.chtl(152), name = tu.chtf(709058) },
                    new { id = tx.chtl(139), name = tu.chtf(712197) },
                    new { id = tx.chtl(151), name = tu.chtf(712266) },
                    new { id = tx.chtl(158), name = tu.chtf(712286) },
                    new { id = tx.chtl(153), name = tu.chtf(712311) },
                    new { id = tx.chtl(176), name = tu.chtf(712323) },
                    new { id = tx.chtl(155), name = tu.chtf(712333) },
                    new { id = tx.chtl(154), name = tu.chtf(712344) },
                    new { id = tx.chtl(137), name = tu.chtf(712361) },
                    new { id = tx.chtl(142), name = tu.chtf(712383) },
                    new { id = tx.chtl(189), name = tu.chtf(712399) },
                    new { id = tx.chtl(188), name = tu.chtf(712471) },
                    new { id = tx.chtl(187), name = tu.chtf(712489) },
                    new { id = tx.chtl(159), name = tu.chtf(712504) },
                    new { id = tx.chtl(190), name = tu.chtf(712575) },
                    new { id = tx.chtl(186), name = tu.chtf(712636) },
                    new { id = tx.chtl(165), name = tu.chtf(712663) },
                    new { id = tx.chtl(184), name = tu.chtf(712687) },
                    new { id = tx.chtl(132), name = tu.chtf(711730) },
                    new { id = tx.chtl(166), name = tu.chtf(711793) },
                    new { id = tx.chtl(141), name = tu.chtf(711867) },
                    new { id = tx.chtl(183), name = tu.chtf(711942) },
                    new { id = tx.chtl(157), name = tu.chtf(712008) },
                    new { id = tx.chtl(178), name = tu.chtf(712084) },
                    new { id = tx.chtl(140), name = tu.chtf(712157) },
                    new { id = tx.chtl(185), name = tu.chtf(711205) },
                    new { id = tx.chtl(191), name = tu.chtf(711264) }
                });
            }

            /// <summary>
            /// Maps an entity with seven string columns, three of them required, plus three
            /// nullable int? columns and one non-nullable int that carries the only secondary
            /// index.
            /// </summary>
            internal void BuildDetailEntity(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(711654));

                b.Property<string>(tu.chtf(710682)).HasMaxLength(tx.chtl(167));

                // int? maps to a nullable column, unlike the plain int indexed below, which must
                // always hold a value.
                b.Property<int?>(tu.chtf(710750));

                b.Property<string>(tu.chtf(710762)).IsRequired().HasMaxLength(tx.chtl(167));

                b.Property<int?>(tu.chtf(710771));

                b.Property<string>(tu.chtf(710789)).IsRequired().HasMaxLength(tx.chtl(177));

                b.Property<string>(tu.chtf(710792)).HasMaxLength(tx.chtl(167));

                b.Property<int>(tu.chtf(710805));

                b.Property<string>(tu.chtf(710831)).IsRequired().HasMaxLength(tx.chtl(167));

                b.Property<int?>(tu.chtf(710838));

                b.Property<string>(tu.chtf(710849)).HasMaxLength(tx.chtl(177));

                // This limit uses tx.chtl(158), a third length argument besides the 167 and 177
                // used for the other strings.
                b.Property<string>(tu.chtf(710889)).HasMaxLength(tx.chtl(158));

                b.HasKey(tu.chtf(711654));

                b.HasIndex(tu.chtf(710805));

                b.ToTable(tu.chtf(710856));
            }

            /// <summary>
            /// The smallest seeded entity has the same id and name shape as the others and three
            /// rows, whose ids use the same first three tx.chtl arguments as the larger seed lists.
            /// </summary>
            internal void BuildSmallSeededEntity(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(710906));

                b.Property<string>(tu.chtf(710928)).IsRequired().HasMaxLength(tx.chtl(177));

                b.HasKey(tu.chtf(710906));

                b.ToTable(tu.chtf(710911));

                b.HasData(new object[]
                {
                    new { id = tx.chtl(0), name = tu.chtf(710939) },
                    new { id = tx.chtl(1), name = tu.chtf(710943) },
                    new { id = tx.chtl(4), name = tu.chtf(710944) }
                });
            }

            /// <summary>
            /// Maps an int key and one more int column, which is indexed so that lookups by it do
            /// not depend on the key's ordering.
            /// </summary>
            internal void BuildIndexedLinkEntity(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(710955));

                b.Property<int>(tu.chtf(710992));

                b.HasKey(tu.chtf(710955));

                b.HasIndex(tu.chtf(710992));

                b.ToTable(tu.chtf(710967));
            }
        }
    }
}
