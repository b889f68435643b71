/*
 * Configures entity types of the Entity Framework Core target model through the non-generic
 * EntityTypeBuilder, one method per entity type. Each method declares properties by name with an
 * explicit CLR type and a relational column type, then sets the primary key, an optional index and
 * the table name. Two of the methods also attach seed rows through HasData. Property names, column
 * types, table names, lengths and seed values are all passed in as results of calls rather than
 * literals, and the numeric arguments select them. The methods keep no state of their own, so the
 * order in which they are called does not change what each one configures.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable IDE1006 // Benennungsstile

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddedNumericHistoryData: Migration
    {
        private sealed partial class pt
        {
            /// <summary>
            /// Configures an entity with an int key property and a required, length-limited string
            /// property, maps it to its table and seeds it with rows.
            /// </summary>
            internal void bkzz(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b){
                    RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3768452)), tu.chtf(3768493));
                    // The string property gets both a maximum length and an explicit column type.
                    // IsRequired receives a computed flag, so whether this column is non-nullable
                    // depends on the value returned for 1.
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3768497)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177)), tu.chtf(3768500));

                    // The key uses the same name as the int property above, so that int column is
                    // the primary key. HasData relies on this, because EF Core identifies seed
                    // rows by their key values.
                    b.HasKey(tu.chtf(3768452));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(3768519));

                    // The array length comes from a call, and slots are filled by position. Every
                    // index passed to AddRow must therefore land inside the array, or the
                    // assignment throws IndexOutOfRangeException.
                    object[] rows = new object[tx.chtl(267)];
                    // One call with the same index supplies both the array slot and the row's
                    // first constructor value, so a row's position in the array always matches
                    // that value. The second argument selects the text.
                    void AddRow(int index, int text) => rows[tx.chtl(index)] = new n<int, string>(tx.chtl(index), tu.chtf(text));

                    // The calls are not in numeric order. Only the index decides the slot, so
                    // reordering these calls changes nothing, while two calls with the same index
                    // would overwrite the earlier row.
                    AddRow(0, 3768541);
                    AddRow(1, 3768553);
                    AddRow(4, 3768570);
                    AddRow(13, 3768582);
                    AddRow(16, 3768599);
                    AddRow(17, 3768656);
                    AddRow(18, 3768708);
                    AddRow(19, 3768725);
                    AddRow(20, 3768736);
                    AddRow(21, 3768806);
                    AddRow(22, 3771929);
                    AddRow(23, 3771987);
                    AddRow(24, 3772040);
                    AddRow(25, 3772068);
                    AddRow(15, 3772088);
                    AddRow(174, 3772111);
                    AddRow(173, 3772122);
                    AddRow(172, 3772133);
                    // 171 reuses the text argument of 174, and 144 and 170 reuse those of 173 and
                    // 172. Different rows can therefore carry the same text while keeping distinct
                    // indexes.
                    AddRow(171, 3772111);
                    AddRow(144, 3772122);
                    AddRow(170, 3772133);
                    AddRow(169, 3772151);
                    AddRow(168, 3772167);
                    AddRow(145, 3772183);
                    AddRow(175, 3772194);
                    AddRow(143, 3772207);
                    AddRow(136, 3772217);
                    AddRow(152, 3772238);
                    AddRow(139, 3772254);
                    AddRow(151, 3772275);
                    AddRow(158, 3772295);
                    AddRow(153, 3772312);
                    AddRow(176, 3772324);
                    AddRow(155, 3772342);
                    AddRow(154, 3772353);
                    AddRow(137, 3772370);
                    AddRow(142, 3772384);
                    AddRow(189, 3772400);
                    AddRow(188, 3771477);
                    AddRow(187, 3771555);
                    AddRow(159, 3771570);
                    AddRow(190, 3771590);
                    AddRow(186, 3771656);
                    AddRow(165, 3771729);
                    AddRow(184, 3771857);
                    AddRow(132, 3770899);
                    AddRow(166, 3770912);
                    AddRow(141, 3770935);
                    AddRow(183, 3770996);
                    AddRow(157, 3771067);
                    AddRow(178, 3771120);
                    AddRow(140, 3771192);
                    AddRow(185, 3771256);
                    AddRow(191, 3771325);
                    AddRow(192, 3770373);
                    AddRow(133, 3770398);
                    AddRow(228, 3770420);
                    AddRow(150, 3770438);
                    AddRow(249, 3770453);
                    AddRow(162, 3770466);
                    AddRow(248, 3770476);
                    AddRow(250, 3770506);
                    AddRow(251, 3770531);
                    AddRow(235, 3770553);
                    AddRow(227, 3770583);
                    AddRow(209, 3770598);
                    AddRow(196, 3770612);
                    AddRow(203, 3770634);
                    AddRow(160, 3770659);
                    AddRow(236, 3770679);
                    AddRow(147, 3770703);
                    AddRow(205, 3770730);
                    AddRow(135, 3770750);
                    AddRow(161, 3770768);
                    AddRow(226, 3770795);
                    AddRow(211, 3770848);
                    AddRow(200, 3773990);
                    AddRow(212, 3774055);
                    AddRow(213, 3774139);
                    AddRow(210, 3774218);
                    AddRow(201, 3774298);
                    AddRow(218, 3774369);
                    AddRow(204, 3774441);
                    AddRow(207, 3773497);
                    AddRow(206, 3773561);
                    AddRow(214, 3773622);
                    AddRow(208, 3773697);
                    AddRow(202, 3773781);
                    AddRow(225, 3773859);
                    AddRow(224, 3773943);
                    AddRow(223, 3772999);
                    AddRow(222, 3773073);
                    AddRow(237, 3773162);
                    AddRow(238, 3773240);
                    AddRow(217, 3773310);
                    AddRow(134, 3773390);
                    AddRow(216, 3772449);
                    AddRow(215, 3772528);
                    AddRow(239, 3772613);
                    AddRow(164, 3772694);
                    AddRow(220, 3772773);
                    AddRow(195, 3772859);
                    AddRow(221, 3772909);
                    AddRow(219, 3776044);
                    AddRow(234, 3776093);
                    AddRow(197, 3776153);
                    AddRow(252, 3776219);
                    AddRow(246, 3776283);
                    AddRow(198, 3776347);
                    AddRow(245, 3776413);
                    AddRow(233, 3776479);
                    AddRow(232, 3775523);
                    AddRow(231, 3775590);
                    AddRow(230, 3775648);
                    AddRow(244, 3775710);
                    AddRow(243, 3775781);
                    AddRow(247, 3775859);
                    AddRow(242, 3775923);
                    AddRow(241, 3775987);
                    AddRow(199, 3775017);
                    AddRow(240, 3775091);
                    AddRow(229, 3774709);
                    AddRow(258, 3774727);
                    AddRow(255, 3774742);
                    AddRow(259, 3774761);
                    AddRow(260, 3774785);
                    AddRow(261, 3827239);
                    AddRow(262, 3827257);
                    AddRow(263, 3827277);
                    AddRow(264, 3827308);
                    AddRow(265, 3827347);
                    AddRow(266, 3827364);

                    // The seed rows are handed over after the key and table are set, which ties
                    // each row to this entity's key and table.
                    b.HasData(rows);
                }

            /// <summary>
            /// Configures an entity with an int key, an unsigned long, several nullable ints and
            /// several strings, plus a non-unique index on one int column. No seed data is
            /// attached.
            /// </summary>
            internal void blaa(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b){
                    RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3827383)), tu.chtf(3827395));
                    RelationalPropertyBuilderExtensions.HasColumnType<ulong>(b.Property<ulong>(tu.chtf(3827450)), tu.chtf(3827468));
                    // Nullable int properties reuse the same column-type argument as the
                    // non-nullable ints. The CLR type int? is what lets their columns accept null.
                    RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(tu.chtf(3827472)), tu.chtf(3827395));
                    RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3827399)), tu.chtf(3827395));
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3827484)).HasMaxLength(tx.chtl(158)), tu.chtf(3827501));
                    // Only this string gets an IsRequired call. The strings on the next lines
                    // share its length and column-type arguments but keep EF Core's default
                    // nullability.
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3827513)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(167)), tu.chtf(3827522));
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3827533)).HasMaxLength(tx.chtl(167)), tu.chtf(3827522));
                    RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(tu.chtf(3827552)), tu.chtf(3827395));
                    RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3827578)).HasMaxLength(tx.chtl(167)), tu.chtf(3827522));
                    RelationalPropertyBuilderExtensions.HasColumnType<int?>(b.Property<int?>(tu.chtf(3827591)), tu.chtf(3827395));

                    b.HasKey(tu.chtf(3827383));

                    // HasIndex without IsUnique creates a non-unique index, so duplicate values in
                    // this int column remain allowed.
                    b.HasIndex(tu.chtf(3827399));

                    RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(3827417));
                }

            /// <summary>
            /// Has the same shape as bkzz with its own names: an int key, a required string, and
            /// three seed rows placed by the same index-to-slot rule.
            /// </summary>
            internal void blab(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b){
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3827602)), tu.chtf(3827607));
                RelationalPropertyBuilderExtensions.HasColumnType<string>(b.Property<string>(tu.chtf(3827627)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177)), tu.chtf(3827630));

                b.HasKey(tu.chtf(3827602));

                RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(3827641));

                // Each assignment below uses the same call for the slot and for the row's first
                // value, which mirrors AddRow in bkzz without the helper.
                object[] rows = new object[tx.chtl(13)];
                rows[tx.chtl(0)] = new n<int, string>(tx.chtl(0), tu.chtf(3827611));
                rows[tx.chtl(1)] = new n<int, string>(tx.chtl(1), tu.chtf(3827615));
                rows[tx.chtl(4)] = new n<int, string>(tx.chtl(4), tu.chtf(3827616));
                b.HasData(rows);
                }

            /// <summary>
            /// Configures a two-int entity. The first property is the primary key and the second
            /// gets a non-unique index, and both share one column-type argument.
            /// </summary>
            internal void blac(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b){
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3827666)), tu.chtf(3827678));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3827682)), tu.chtf(3827678));

                b.HasKey(tu.chtf(3827666));

                b.HasIndex(tu.chtf(3827682));

                RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(3827700));
                }

            /// <summary>
            /// Has the same structure as blac with different names and table: the key is on the
            /// first int and the index on the second.
            /// </summary>
            internal void blad(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b){
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3826709)), tu.chtf(3826721));
                RelationalPropertyBuilderExtensions.HasColumnType<int>(b.Property<int>(tu.chtf(3826725)), tu.chtf(3826721));

                b.HasKey(tu.chtf(3826709));

                // Indexing the second int speeds up lookups by that column without requiring its
                // values to be unique.
                b.HasIndex(tu.chtf(3826725));

                RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(3826744));
                }
        }
    }


    #pragma warning restore IDE1006
}
