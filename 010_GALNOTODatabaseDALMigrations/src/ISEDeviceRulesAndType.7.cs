/*
 * Builds part of an EF Core model inside a migration, using the non-generic entity builder so that
 * properties are declared by name and CLR type rather than through entity classes. Each of the
 * five methods of the nested class receives the builder for one entity. It sets property types,
 * column types, lengths, keys, indexes and the table mapping, and two of the methods also seed
 * lookup rows. The methods share no fields, so their order does not matter, but each must be given
 * the builder for the entity it describes.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations;

public partial class ISEDeviceRulesAndType : Migration
{
    /// <summary>
    /// Holds no state; every method works only through the builder argument, so one instance can
    /// configure any number of models.
    /// </summary>
    [Serializable]
    private sealed class EntityConfigurations
    {
        internal void ConfigureIseDeviceType(EntityTypeBuilder b)
        {
            // Every property name, store type and table name comes from a tu.chtf call, so
            // renaming a column means changing the argument passed here and in every later call
            // that refers to the same property.
            b.Property<int>(tu.chtf(2816509)).HasColumnType(tu.chtf(2803266));

            // The property is required only when tx.chtl(1) yields a nonzero value. The explicit
            // column type controls the generated DDL, while the max length stays in the model
            // metadata.
            b.Property<string>(tu.chtf(2807230)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177))
                .HasColumnType(tu.chtf(2807233));

            // The key is named after the property is declared, so the key uses the int type and
            // column type already set above.
            b.HasKey(tu.chtf(2816509));

            b.ToTable(tu.chtf(2807200));

            // Seed rows are anonymous objects whose member names Id and Name must match the
            // declared property names, or EF Core rejects the seed data when it validates the
            // model. EF Core compares these rows with the previous snapshot to emit insert, update
            // or delete operations. Changing an Id turns into a delete plus an insert, and two
            // rows with the same Id make model validation fail.
            b.HasData(new object[]
            {
                new { Id = tx.chtl(0), Name = tu.chtf(2803335) },
                new { Id = tx.chtl(1), Name = tu.chtf(2803347) },
                new { Id = tx.chtl(4), Name = tu.chtf(2803356) },
                new { Id = tx.chtl(13), Name = tu.chtf(2803368) },
                new { Id = tx.chtl(16), Name = tu.chtf(2803385) },
                new { Id = tx.chtl(17), Name = tu.chtf(2803399) },
                new { Id = tx.chtl(18), Name = tu.chtf(2803409) },
                new { Id = tx.chtl(19), Name = tu.chtf(2803426) },
                new { Id = tx.chtl(20), Name = tu.chtf(2803437) },
                new { Id = tx.chtl(21), Name = tu.chtf(2803453) },
                new { Id = tx.chtl(22), Name = tu.chtf(2803466) },
                new { Id = tx.chtl(23), Name = tu.chtf(2803476) },
                new { Id = tx.chtl(24), Name = tu.chtf(2803507) },
                new { Id = tx.chtl(25), Name = tu.chtf(2803535) },
                new { Id = tx.chtl(15), Name = tu.chtf(2803555) },
                new { Id = tx.chtl(174), Name = tu.chtf(2803570) },
                new { Id = tx.chtl(173), Name = tu.chtf(2803581) },
                new { Id = tx.chtl(172), Name = tu.chtf(2803592) },
                new { Id = tx.chtl(171), Name = tu.chtf(2803570) },
                new { Id = tx.chtl(144), Name = tu.chtf(2803581) },
                new { Id = tx.chtl(170), Name = tu.chtf(2803592) },
                new { Id = tx.chtl(169), Name = tu.chtf(2803610) },
                new { Id = tx.chtl(168), Name = tu.chtf(2803626) },
                new { Id = tx.chtl(145), Name = tu.chtf(2803642) },
                new { Id = tx.chtl(175), Name = tu.chtf(2803653) },
                new { Id = tx.chtl(143), Name = tu.chtf(2803666) },
                new { Id = tx.chtl(136), Name = tu.chtf(2803676) },
                new { Id = tx.chtl(152), Name = tu.chtf(2803697) },
                new { Id = tx.chtl(139), Name = tu.chtf(2802689) },
                new { Id = tx.chtl(151), Name = tu.chtf(2802710) },
                new { Id = tx.chtl(158), Name = tu.chtf(2802730) },
                new { Id = tx.chtl(153), Name = tu.chtf(2802755) },
                new { Id = tx.chtl(176), Name = tu.chtf(2802767) },
                new { Id = tx.chtl(155), Name = tu.chtf(2802777) },
                new { Id = tx.chtl(154), Name = tu.chtf(2802788) },
                new { Id = tx.chtl(137), Name = tu.chtf(2802805) },
                new { Id = tx.chtl(142), Name = tu.chtf(2802827) },
                new { Id = tx.chtl(189), Name = tu.chtf(2802843) },
                new { Id = tx.chtl(188), Name = tu.chtf(2802856) },
                new { Id = tx.chtl(187), Name = tu.chtf(2802882) },
                new { Id = tx.chtl(159), Name = tu.chtf(2802897) },
                new { Id = tx.chtl(190), Name = tu.chtf(2802917) },
                new { Id = tx.chtl(186), Name = tu.chtf(2802939) },
                new { Id = tx.chtl(165), Name = tu.chtf(2802958) },
                new { Id = tx.chtl(184), Name = tu.chtf(2802982) },
                new { Id = tx.chtl(132), Name = tu.chtf(2802998) },
                new { Id = tx.chtl(166), Name = tu.chtf(2803019) },
                new { Id = tx.chtl(141), Name = tu.chtf(2803034) },
                new { Id = tx.chtl(183), Name = tu.chtf(2803054) },
                new { Id = tx.chtl(157), Name = tu.chtf(2803079) },
                new { Id = tx.chtl(178), Name = tu.chtf(2803094) },
                new { Id = tx.chtl(140), Name = tu.chtf(2803114) },
                new { Id = tx.chtl(185), Name = tu.chtf(2803187) },
                new { Id = tx.chtl(191), Name = tu.chtf(2802230) },
                new { Id = tx.chtl(192), Name = tu.chtf(2802305) },
                new { Id = tx.chtl(133), Name = tu.chtf(2802381) },
                new { Id = tx.chtl(228), Name = tu.chtf(2802454) },
                new { Id = tx.chtl(150), Name = tu.chtf(2802519) },
                new { Id = tx.chtl(249), Name = tu.chtf(2802585) },
                new { Id = tx.chtl(162), Name = tu.chtf(2802640) },
                new { Id = tx.chtl(248), Name = tu.chtf(2801685) },
                new { Id = tx.chtl(250), Name = tu.chtf(2801767) },
                new { Id = tx.chtl(251), Name = tu.chtf(2801833) },
                new { Id = tx.chtl(235), Name = tu.chtf(2805208) },
                new { Id = tx.chtl(227), Name = tu.chtf(2804260) },
                new { Id = tx.chtl(209), Name = tu.chtf(2804330) },
                new { Id = tx.chtl(196), Name = tu.chtf(2804403) },
                new { Id = tx.chtl(203), Name = tu.chtf(2804479) },
                new { Id = tx.chtl(160), Name = tu.chtf(2804555) },
                new { Id = tx.chtl(236), Name = tu.chtf(2804618) },
                new { Id = tx.chtl(147), Name = tu.chtf(2803840) },
                new { Id = tx.chtl(205), Name = tu.chtf(2803913) },
                new { Id = tx.chtl(135), Name = tu.chtf(2803974) },
                new { Id = tx.chtl(161), Name = tu.chtf(2804025) },
                new { Id = tx.chtl(226), Name = tu.chtf(2804077) },
                new { Id = tx.chtl(211), Name = tu.chtf(2804102) },
                new { Id = tx.chtl(200), Name = tu.chtf(2804126) },
                new { Id = tx.chtl(212), Name = tu.chtf(2804143) },
                new { Id = tx.chtl(213), Name = tu.chtf(2804156) },
                new { Id = tx.chtl(210), Name = tu.chtf(2804179) },
                new { Id = tx.chtl(201), Name = tu.chtf(2804194) },
                new { Id = tx.chtl(218), Name = tu.chtf(2804214) },
                new { Id = tx.chtl(204), Name = tu.chtf(2807310) },
                new { Id = tx.chtl(207), Name = tu.chtf(2807339) },
                new { Id = tx.chtl(206), Name = tu.chtf(2807344) },
                new { Id = tx.chtl(214), Name = tu.chtf(2807362) },
                new { Id = tx.chtl(208), Name = tu.chtf(2807390) },
                new { Id = tx.chtl(202), Name = tu.chtf(2807423) },
                new { Id = tx.chtl(225), Name = tu.chtf(2807451) },
                new { Id = tx.chtl(224), Name = tu.chtf(2807476) },
                new { Id = tx.chtl(223), Name = tu.chtf(2807504) },
                new { Id = tx.chtl(222), Name = tu.chtf(2807537) },
                new { Id = tx.chtl(237), Name = tu.chtf(2807565) },
                new { Id = tx.chtl(238), Name = tu.chtf(2807598) },
                new { Id = tx.chtl(217), Name = tu.chtf(2807620) },
                new { Id = tx.chtl(134), Name = tu.chtf(2807655) },
                new { Id = tx.chtl(216), Name = tu.chtf(2807677) },
                new { Id = tx.chtl(215), Name = tu.chtf(2807704) },
                new { Id = tx.chtl(239), Name = tu.chtf(2807740) },
                new { Id = tx.chtl(164), Name = tu.chtf(2807781) },
                new { Id = tx.chtl(220), Name = tu.chtf(2806794) },
                new { Id = tx.chtl(195), Name = tu.chtf(2806828) },
                new { Id = tx.chtl(221), Name = tu.chtf(2806848) },
                new { Id = tx.chtl(219), Name = tu.chtf(2806873) },
                new { Id = tx.chtl(234), Name = tu.chtf(2806880) },
                new { Id = tx.chtl(197), Name = tu.chtf(2806892) },
                new { Id = tx.chtl(252), Name = tu.chtf(2806908) },
                new { Id = tx.chtl(246), Name = tu.chtf(2806929) },
                new { Id = tx.chtl(198), Name = tu.chtf(2806945) },
                new { Id = tx.chtl(245), Name = tu.chtf(2806970) },
                new { Id = tx.chtl(233), Name = tu.chtf(2806987) },
                new { Id = tx.chtl(232), Name = tu.chtf(2807000) },
                new { Id = tx.chtl(231), Name = tu.chtf(2807027) },
                new { Id = tx.chtl(230), Name = tu.chtf(2807040) },
                new { Id = tx.chtl(244), Name = tu.chtf(2807062) },
                new { Id = tx.chtl(243), Name = tu.chtf(2807081) },
                new { Id = tx.chtl(247), Name = tu.chtf(2807105) },
                new { Id = tx.chtl(242), Name = tu.chtf(2807131) },
                new { Id = tx.chtl(241), Name = tu.chtf(2807150) },
                new { Id = tx.chtl(199), Name = tu.chtf(2807160) },
                new { Id = tx.chtl(240), Name = tu.chtf(2807180) }
            });
        }

        internal void ConfigureIcon(EntityTypeBuilder b)
        {
            // The key property is declared before the key on the last lines that name it, so its
            // column type is fixed by the time the key uses it.
            b.Property<int>(tu.chtf(2807244)).HasColumnType(tu.chtf(2807256));

            // A nullable int gives a nullable column, so rows may leave this value unset. The same
            // holds for the other int? properties below.
            b.Property<int?>(tu.chtf(2807260)).HasColumnType(tu.chtf(2807256));

            b.Property<int?>(tu.chtf(2807286)).HasColumnType(tu.chtf(2807256));

            // Only this string is conditionally required. The other string properties never call
            // IsRequired, so they stay optional.
            b.Property<string>(tu.chtf(2806273)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(167))
                .HasColumnType(tu.chtf(2806282));

            // Shares its length argument and store type with the required string above, but stays
            // optional.
            b.Property<string>(tu.chtf(2806319)).HasMaxLength(tx.chtl(167)).HasColumnType(tu.chtf(2806282));

            b.Property<int>(tu.chtf(2806293)).HasColumnType(tu.chtf(2807256));

            b.Property<string>(tu.chtf(2806371)).HasMaxLength(tx.chtl(158)).HasColumnType(tu.chtf(2806380));

            b.Property<string>(tu.chtf(2806392)).HasMaxLength(tx.chtl(167)).HasColumnType(tu.chtf(2806282));

            // Mapped from ulong with an explicit store type, so the provider does not choose its
            // own mapping for the unsigned value.
            b.Property<ulong>(tu.chtf(2806405)).HasColumnType(tu.chtf(2806431));

            b.Property<int?>(tu.chtf(2806435)).HasColumnType(tu.chtf(2807256));

            // A single-column primary key on the first int property, which is never nullable.
            b.HasKey(tu.chtf(2807244));

            // HasIndex without IsUnique creates a non-unique index, so many rows may share this
            // value.
            b.HasIndex(tu.chtf(2806293));

            b.ToTable(tu.chtf(2806338));
        }

        internal void ConfigureIseDeviceMiddlewareType(EntityTypeBuilder b)
        {
            // Follows the same pattern as the first lookup entity: an int key plus one name
            // column, with its own store types.
            b.Property<int>(tu.chtf(2806447)).HasColumnType(tu.chtf(2806444));

            // Whether the name is required again depends on tx.chtl(1) being nonzero, and the
            // length comes from the same tx.chtl(177) call as the first lookup table.
            b.Property<string>(tu.chtf(2806448)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177))
                .HasColumnType(tu.chtf(2806459));

            b.HasKey(tu.chtf(2806447));

            b.ToTable(tu.chtf(2806486));

            // Only three seeded rows. Their Id values come from the same tx.chtl arguments as the
            // first three rows of the larger seed list, but they belong to a different table, so
            // they do not clash.
            b.HasData(new object[]
            {
                new { Id = tx.chtl(0), Name = tu.chtf(2806470) },
                new { Id = tx.chtl(1), Name = tu.chtf(2806474) },
                new { Id = tx.chtl(4), Name = tu.chtf(2806483) }
            });
        }

        internal void ConfigureIseDeviceMiddleware(EntityTypeBuilder b)
        {
            // The first property becomes the primary key and the second gets an index. Both are
            // non-nullable ints with the same store type.
            b.Property<int>(tu.chtf(2806511)).HasColumnType(tu.chtf(2806523));

            b.Property<int>(tu.chtf(2806527)).HasColumnType(tu.chtf(2806523));

            b.HasKey(tu.chtf(2806511));

            // A non-unique index on the second int column, so many rows may carry the same value.
            b.HasIndex(tu.chtf(2806527));

            b.ToTable(tu.chtf(2806545));
        }

        internal void ConfigureRoom(EntityTypeBuilder b)
        {
            // Three non-nullable int columns share one store type. The first two form the key and
            // the third is indexed on its own.
            b.Property<int>(tu.chtf(2806647)).HasColumnType(tu.chtf(2806656));

            b.Property<int>(tu.chtf(2806660)).HasColumnType(tu.chtf(2806656));

            b.Property<int>(tu.chtf(2806678)).HasColumnType(tu.chtf(2806656));

            // The composite primary key orders its columns as first then second property.
            // Composite key order decides the column order of the key's index.
            b.HasKey(tu.chtf(2806647), tu.chtf(2806660));

            // The alternate key lists the same two columns in the reverse order. EF Core maps
            // alternate keys to unique constraints, so this adds a second unique structure whose
            // leading column is the second property.
            b.HasAlternateKey(tu.chtf(2806660), tu.chtf(2806647));

            // A separate non-unique index on the third column, which takes part in neither key.
            b.HasIndex(tu.chtf(2806678));

            // The table mapping is set last. It names the table only and does not change the keys
            // or indexes declared above.
            b.ToTable(tu.chtf(2806695));
        }
    }
}
