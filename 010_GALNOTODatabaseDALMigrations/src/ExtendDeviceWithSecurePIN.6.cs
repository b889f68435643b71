/*
 * Describes five entity types, through EF Core's non-generic EntityTypeBuilder, as this
 * migration's model sees them: each property's CLR type and database column type, string lengths,
 * primary keys, indexes, table names and, for two of the types, seed rows. Each method of the
 * nested class takes the builder for one entity, changes it in place and returns nothing; the
 * methods share no state, so their relative order does not matter. Every name, column type and
 * number comes from calls on tu and tx rather than from literals.
 */
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ExtendDeviceWithSecurePIN : Migration
    {
        private sealed partial class pp
        {

            /// <summary>
            /// Configures an entity with an int key and a required, length-limited string, then
            /// seeds a long fixed list of rows.
            /// </summary>
            internal void bigg(EntityTypeBuilder b)
            {
                // The key column is declared first, and HasKey below refers to it by the same chtf
                // argument, so the two arguments must stay in step.
                b.Property<int>(tu.chtf(3441479)).HasColumnType(tu.chtf(3441476));
                // Whether the column is required depends on the value of tx.chtl(1): any nonzero
                // result makes it required, and zero leaves it optional.
                b.Property<string>(tu.chtf(3443084)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3443095));
                b.HasKey(tu.chtf(3441479));
                // ToTable sets the table name on its own; the names of the columns come from the
                // Property calls above.
                b.ToTable(tu.chtf(3443062));
                // Each seed object takes an int, used as the key, and a string; several rows share
                // a chtf argument (3440699, 3440710 and 3440721 each appear twice), so string
                // values can repeat, but HasData needs every key to be distinct, so a new row
                // needs a chtl argument whose result is not already used.
                b.HasData( new n<int, string>(tx.chtl(0), tu.chtf(3441480)),  new n<int, string>(tx.chtl(1), tu.chtf(3441492)),  new n<int, string>(tx.chtl(4), tu.chtf(3441509)),  new n<int, string>(tx.chtl(13), tu.chtf(3441521)),  new n<int, string>(tx.chtl(16), tu.chtf(3441538)),  new n<int, string>(tx.chtl(17), tu.chtf(3441544)),  new n<int, string>(tx.chtl(18), tu.chtf(3441562)),  new n<int, string>(tx.chtl(19), tu.chtf(3441579)),  new n<int, string>(tx.chtl(20), tu.chtf(3441590)),  new n<int, string>(tx.chtl(21), tu.chtf(3441606)),  new n<int, string>(tx.chtl(22), tu.chtf(3441619)),  new n<int, string>(tx.chtl(23), tu.chtf(3441629)),  new n<int, string>(tx.chtl(24), tu.chtf(3441652)),  new n<int, string>(tx.chtl(25), tu.chtf(3440656)),  new n<int, string>(tx.chtl(15), tu.chtf(3440676)),  new n<int, string>(tx.chtl(174), tu.chtf(3440699)),  new n<int, string>(tx.chtl(173), tu.chtf(3440710)),  new n<int, string>(tx.chtl(172), tu.chtf(3440721)),  new n<int, string>(tx.chtl(171), tu.chtf(3440699)),  new n<int, string>(tx.chtl(144), tu.chtf(3440710)),  new n<int, string>(tx.chtl(170), tu.chtf(3440721)),  new n<int, string>(tx.chtl(169), tu.chtf(3440739)),  new n<int, string>(tx.chtl(168), tu.chtf(3440755)),  new n<int, string>(tx.chtl(145), tu.chtf(3440771)),  new n<int, string>(tx.chtl(175), tu.chtf(3440782)),  new n<int, string>(tx.chtl(143), tu.chtf(3440795)),  new n<int, string>(tx.chtl(136), tu.chtf(3440805)),  new n<int, string>(tx.chtl(152), tu.chtf(3440826)),  new n<int, string>(tx.chtl(139), tu.chtf(3440842)),  new n<int, string>(tx.chtl(151), tu.chtf(3440863)),  new n<int, string>(tx.chtl(158), tu.chtf(3440883)),  new n<int, string>(tx.chtl(153), tu.chtf(3440900)),  new n<int, string>(tx.chtl(176), tu.chtf(3440912)),  new n<int, string>(tx.chtl(155), tu.chtf(3440930)),  new n<int, string>(tx.chtl(154), tu.chtf(3440941)),  new n<int, string>(tx.chtl(137), tu.chtf(3440958)),  new n<int, string>(tx.chtl(142), tu.chtf(3440972)),  new n<int, string>(tx.chtl(189), tu.chtf(3440988)),  new n<int, string>(tx.chtl(188), tu.chtf(3441009)),  new n<int, string>(tx.chtl(187), tu.chtf(3441035)),  new n<int, string>(tx.chtl(159), tu.chtf(3441050)),  new n<int, string>(tx.chtl(190), tu.chtf(3441070)),  new n<int, string>(tx.chtl(186), tu.chtf(3441084)),  new n<int, string>(tx.chtl(165), tu.chtf(3441111)),  new n<int, string>(tx.chtl(184), tu.chtf(3441135)),  new n<int, string>(tx.chtl(132), tu.chtf(3441151)),  new n<int, string>(tx.chtl(166), tu.chtf(3444236)),  new n<int, string>(tx.chtl(141), tu.chtf(3444259)),  new n<int, string>(tx.chtl(183), tu.chtf(3444279)),  new n<int, string>(tx.chtl(157), tu.chtf(3444296)),  new n<int, string>(tx.chtl(178), tu.chtf(3444319)),  new n<int, string>(tx.chtl(140), tu.chtf(3444339)),  new n<int, string>(tx.chtl(185), tu.chtf(3444353)),  new n<int, string>(tx.chtl(191), tu.chtf(3444372)),  new n<int, string>(tx.chtl(192), tu.chtf(3444396)),  new n<int, string>(tx.chtl(133), tu.chtf(3444421)),  new n<int, string>(tx.chtl(228), tu.chtf(3444451)),  new n<int, string>(tx.chtl(150), tu.chtf(3444461)),  new n<int, string>(tx.chtl(249), tu.chtf(3444476)),  new n<int, string>(tx.chtl(162), tu.chtf(3444489)),  new n<int, string>(tx.chtl(248), tu.chtf(3444507)),  new n<int, string>(tx.chtl(250), tu.chtf(3444529)),  new n<int, string>(tx.chtl(251), tu.chtf(3444554)),  new n<int, string>(tx.chtl(235), tu.chtf(3444576)),  new n<int, string>(tx.chtl(227), tu.chtf(3444606)),  new n<int, string>(tx.chtl(209), tu.chtf(3444621)),  new n<int, string>(tx.chtl(196), tu.chtf(3444643)),  new n<int, string>(tx.chtl(203), tu.chtf(3444657)),  new n<int, string>(tx.chtl(160), tu.chtf(3444682)),  new n<int, string>(tx.chtl(236), tu.chtf(3444702)),  new n<int, string>(tx.chtl(147), tu.chtf(3444726)),  new n<int, string>(tx.chtl(205), tu.chtf(3443729)),  new n<int, string>(tx.chtl(135), tu.chtf(3443749)),  new n<int, string>(tx.chtl(161), tu.chtf(3443775)),  new n<int, string>(tx.chtl(226), tu.chtf(3443794)),  new n<int, string>(tx.chtl(211), tu.chtf(3443819)),  new n<int, string>(tx.chtl(200), tu.chtf(3443843)),  new n<int, string>(tx.chtl(212), tu.chtf(3443852)),  new n<int, string>(tx.chtl(213), tu.chtf(3443873)),  new n<int, string>(tx.chtl(210), tu.chtf(3443888)),  new n<int, string>(tx.chtl(201), tu.chtf(3443911)),  new n<int, string>(tx.chtl(218), tu.chtf(3443931)),  new n<int, string>(tx.chtl(204), tu.chtf(3443955)),  new n<int, string>(tx.chtl(207), tu.chtf(3443976)),  new n<int, string>(tx.chtl(206), tu.chtf(3443989)),  new n<int, string>(tx.chtl(214), tu.chtf(3444007)),  new n<int, string>(tx.chtl(208), tu.chtf(3444035)),  new n<int, string>(tx.chtl(202), tu.chtf(3444060)),  new n<int, string>(tx.chtl(225), tu.chtf(3444088)),  new n<int, string>(tx.chtl(224), tu.chtf(3444121)),  new n<int, string>(tx.chtl(223), tu.chtf(3444149)),  new n<int, string>(tx.chtl(222), tu.chtf(3444182)),  new n<int, string>(tx.chtl(237), tu.chtf(3444210)),  new n<int, string>(tx.chtl(238), tu.chtf(3443219)),  new n<int, string>(tx.chtl(217), tu.chtf(3443241)),  new n<int, string>(tx.chtl(134), tu.chtf(3443268)),  new n<int, string>(tx.chtl(216), tu.chtf(3443298)),  new n<int, string>(tx.chtl(215), tu.chtf(3443325)),  new n<int, string>(tx.chtl(239), tu.chtf(3443361)),  new n<int, string>(tx.chtl(164), tu.chtf(3443402)),  new n<int, string>(tx.chtl(220), tu.chtf(3443439)),  new n<int, string>(tx.chtl(195), tu.chtf(3443473)),  new n<int, string>(tx.chtl(221), tu.chtf(3443493)),  new n<int, string>(tx.chtl(219), tu.chtf(3443518)),  new n<int, string>(tx.chtl(234), tu.chtf(3443525)),  new n<int, string>(tx.chtl(197), tu.chtf(3443537)),  new n<int, string>(tx.chtl(252), tu.chtf(3443553)),  new n<int, string>(tx.chtl(246), tu.chtf(3443574)),  new n<int, string>(tx.chtl(198), tu.chtf(3443590)),  new n<int, string>(tx.chtl(245), tu.chtf(3443615)),  new n<int, string>(tx.chtl(233), tu.chtf(3443624)),  new n<int, string>(tx.chtl(232), tu.chtf(3443645)),  new n<int, string>(tx.chtl(231), tu.chtf(3443664)),  new n<int, string>(tx.chtl(230), tu.chtf(3443685)),  new n<int, string>(tx.chtl(244), tu.chtf(3443707)),  new n<int, string>(tx.chtl(243), tu.chtf(3442702)),  new n<int, string>(tx.chtl(247), tu.chtf(3442726)),  new n<int, string>(tx.chtl(242), tu.chtf(3442744)),  new n<int, string>(tx.chtl(241), tu.chtf(3442771)),  new n<int, string>(tx.chtl(199), tu.chtf(3442781)),  new n<int, string>(tx.chtl(240), tu.chtf(3442801)),  new n<int, string>(tx.chtl(229), tu.chtf(3442821)),  new n<int, string>(tx.chtl(258), tu.chtf(3442839)),  new n<int, string>(tx.chtl(255), tu.chtf(3442854)),  new n<int, string>(tx.chtl(259), tu.chtf(3442873)),  new n<int, string>(tx.chtl(260), tu.chtf(3442897)),  new n<int, string>(tx.chtl(261), tu.chtf(3442918)),  new n<int, string>(tx.chtl(262), tu.chtf(3442936)),  new n<int, string>(tx.chtl(263), tu.chtf(3442956)),  new n<int, string>(tx.chtl(264), tu.chtf(3442995)),  new n<int, string>(tx.chtl(265), tu.chtf(3443026)),  new n<int, string>(tx.chtl(266), tu.chtf(3443051)));
            }
            /// <summary>
            /// Configures a wider entity with no seed data, made of an int key, several strings
            /// with lengths, nullable ints, one unsigned 64-bit column and a single index.
            /// </summary>
            internal void bigh(EntityTypeBuilder b)
            {
                // Most int and int? properties here share the column type from chtf(3443118), so
                // changing that one argument moves all of them together.
                b.Property<int>(tu.chtf(3443106)).HasColumnType(tu.chtf(3443118));
                // This string has no IsRequired call, so with reference types left unannotated EF
                // Core treats it as optional; the next property shares its length and column type
                // but is required.
                b.Property<string>(tu.chtf(3446342)).HasMaxLength(tx.chtl(167)).HasColumnType(tu.chtf(3446331));
                b.Property<string>(tu.chtf(3446322)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(167)).HasColumnType(tu.chtf(3446331));
                // The int? type makes these columns nullable, while the int properties declared
                // with Property<int> are non-nullable.
                b.Property<int?>(tu.chtf(3446367)).HasColumnType(tu.chtf(3443118));
                b.Property<int?>(tu.chtf(3446355)).HasColumnType(tu.chtf(3443118));
                b.Property<int>(tu.chtf(3446296)).HasColumnType(tu.chtf(3443118));
                // A ulong property gets its own column type from chtf(3446292) instead of the
                // shared int column type.
                b.Property<ulong>(tu.chtf(3446274)).HasColumnType(tu.chtf(3446292));
                // This string's length comes from tx.chtl(158), not the chtl(167) used by the
                // other strings, and it has its own column type.
                b.Property<string>(tu.chtf(3443122)).HasMaxLength(tx.chtl(158)).HasColumnType(tu.chtf(3443139));
                b.Property<int?>(tu.chtf(3443151)).HasColumnType(tu.chtf(3443118));
                b.Property<string>(tu.chtf(3446378)).HasMaxLength(tx.chtl(167)).HasColumnType(tu.chtf(3446331));
                // The key and the index are set after their properties are declared, each naming a
                // property from the list above.
                b.HasKey(tu.chtf(3443106));
                // The index covers the non-nullable int property declared with chtf(3446296);
                // HasIndex without IsUnique makes it non-unique.
                b.HasIndex(tu.chtf(3446296));
                b.ToTable(tu.chtf(3443169));
            }
            /// <summary>
            /// Same pattern as bigg but smaller: an int key, one required string with the length
            /// from chtl(177), and three seed rows.
            /// </summary>
            internal void bigi(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3446397)).HasColumnType(tu.chtf(3446402));
                // The requiredness test and the length mirror the string column in bigg, but the
                // column type differs.
                b.Property<string>(tu.chtf(3446447)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177)).HasColumnType(tu.chtf(3446450));
                b.HasKey(tu.chtf(3446397));
                b.ToTable(tu.chtf(3446422));
                // Three rows keyed by chtl(0), chtl(1) and chtl(4); the same three chtl arguments
                // also start the seed list in bigg.
                b.HasData( new n<int, string>(tx.chtl(0), tu.chtf(3446406)),  new n<int, string>(tx.chtl(1), tu.chtf(3446410)),  new n<int, string>(tx.chtl(4), tu.chtf(3446419)));
            }
            /// <summary>
            /// Configures a two-column entity: an int key and a second int that is indexed, both
            /// with the same column type.
            /// </summary>
            internal void bigj(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3446461)).HasColumnType(tu.chtf(3446473));
                // The second int column has no IsRequired call, but as a non-nullable int it is
                // required anyway.
                b.Property<int>(tu.chtf(3446477)).HasColumnType(tu.chtf(3446473));
                b.HasKey(tu.chtf(3446461));
                // A plain, non-unique index on the second column, which speeds up lookups by that
                // value.
                b.HasIndex(tu.chtf(3446477));
                b.ToTable(tu.chtf(3446503));
            }
            /// <summary>
            /// Same two-int shape as bigj, with different names, column type and table name.
            /// </summary>
            internal void bigk(EntityTypeBuilder b)
            {
                b.Property<int>(tu.chtf(3446528)).HasColumnType(tu.chtf(3446540));
                b.Property<int>(tu.chtf(3446544)).HasColumnType(tu.chtf(3446540));
                b.HasKey(tu.chtf(3446528));
                // As in bigj, the index is on the non-key int column, so each table has its
                // primary key plus one secondary index.
                b.HasIndex(tu.chtf(3446544));
                b.ToTable(tu.chtf(3446571));
            }
        }
    }
}
