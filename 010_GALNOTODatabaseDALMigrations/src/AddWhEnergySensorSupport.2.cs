/*
 * Builds, through Entity Framework Core's non-generic entity builders, the model shape of ten
 * entity types for a migration. Each method of the nested class is handed one EntityTypeBuilder,
 * declares its properties by name and CLR type, sets the primary key, adds any indexes and maps
 * the entity to a table. Names, lengths and array sizes come from calls to tu.chtf and tx.chtl,
 * not from literals. One method also attaches seed rows with HasData, so migrations built from
 * this model insert, update or delete those rows as the seed values change. The methods share no
 * state, so none relies on another having run first; each only changes the builder it receives.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddWhEnergySensorSupport : Migration
    {
        private sealed partial class nr
        {
            internal void ahph(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                _ = b.Property<int>(tu.chtf(1902308));
                // IsRequired takes the result of the comparison, and true makes the column NOT
                // NULL; under #nullable disable a string property is optional unless marked this
                // way.
                _ = b.Property<string>(tu.chtf(1901065)).IsRequired(tx.chtl(1) != 0).HasMaxLength(tx.chtl(177));

                // HasKey takes property names, and only the first slot is filled, so the primary
                // key is this single int column, which EF also treats as required.
                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(1902308);
                _ = b.HasKey(keyColumns);

                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(1902057));

                // Each entry's slot and its first constructor argument come from the same call, so
                // an entry's position in the array follows the first value it carries.
                object[] seedData = new object[tx.chtl(188)];
                seedData[tx.chtl(0)] = new n<int, string>(tx.chtl(0), tu.chtf(1902416));
                seedData[tx.chtl(1)] = new n<int, string>(tx.chtl(1), tu.chtf(1902421));
                seedData[tx.chtl(4)] = new n<int, string>(tx.chtl(4), tu.chtf(1902425));
                seedData[tx.chtl(13)] = new n<int, string>(tx.chtl(13), tu.chtf(1902438));
                seedData[tx.chtl(16)] = new n<int, string>(tx.chtl(16), tu.chtf(1902454));
                seedData[tx.chtl(17)] = new n<int, string>(tx.chtl(17), tu.chtf(1902463));
                seedData[tx.chtl(18)] = new n<int, string>(tx.chtl(18), tu.chtf(1902475));
                seedData[tx.chtl(19)] = new n<int, string>(tx.chtl(19), tu.chtf(1902487));
                seedData[tx.chtl(20)] = new n<int, string>(tx.chtl(20), tu.chtf(1902494));
                seedData[tx.chtl(21)] = new n<int, string>(tx.chtl(21), tu.chtf(1902501));
                seedData[tx.chtl(22)] = new n<int, string>(tx.chtl(22), tu.chtf(1902508));
                seedData[tx.chtl(23)] = new n<int, string>(tx.chtl(23), tu.chtf(1902520));
                seedData[tx.chtl(24)] = new n<int, string>(tx.chtl(24), tu.chtf(1902530));
                seedData[tx.chtl(25)] = new n<int, string>(tx.chtl(25), tu.chtf(1902532));
                seedData[tx.chtl(15)] = new n<int, string>(tx.chtl(15), tu.chtf(1902540));
                seedData[tx.chtl(174)] = new n<int, string>(tx.chtl(174), tu.chtf(1902555));
                seedData[tx.chtl(173)] = new n<int, string>(tx.chtl(173), tu.chtf(1902588));
                seedData[tx.chtl(172)] = new n<int, string>(tx.chtl(172), tu.chtf(1901583));
                seedData[tx.chtl(171)] = new n<int, string>(tx.chtl(171), tu.chtf(1901589));
                seedData[tx.chtl(144)] = new n<int, string>(tx.chtl(144), tu.chtf(1901615));
                seedData[tx.chtl(170)] = new n<int, string>(tx.chtl(170), tu.chtf(1901649));
                seedData[tx.chtl(169)] = new n<int, string>(tx.chtl(169), tu.chtf(1901664));
                seedData[tx.chtl(168)] = new n<int, string>(tx.chtl(168), tu.chtf(1901674));
                seedData[tx.chtl(145)] = new n<int, string>(tx.chtl(145), tu.chtf(1901722));
                seedData[tx.chtl(175)] = new n<int, string>(tx.chtl(175), tu.chtf(1901736));
                seedData[tx.chtl(143)] = new n<int, string>(tx.chtl(143), tu.chtf(1901750));
                seedData[tx.chtl(136)] = new n<int, string>(tx.chtl(136), tu.chtf(1901765));
                seedData[tx.chtl(152)] = new n<int, string>(tx.chtl(152), tu.chtf(1901789));
                seedData[tx.chtl(139)] = new n<int, string>(tx.chtl(139), tu.chtf(1901865));
                seedData[tx.chtl(151)] = new n<int, string>(tx.chtl(151), tu.chtf(1901876));
                seedData[tx.chtl(158)] = new n<int, string>(tx.chtl(158), tu.chtf(1901885));
                seedData[tx.chtl(153)] = new n<int, string>(tx.chtl(153), tu.chtf(1901905));
                seedData[tx.chtl(176)] = new n<int, string>(tx.chtl(176), tu.chtf(1901920));
                seedData[tx.chtl(155)] = new n<int, string>(tx.chtl(155), tu.chtf(1901929));
                seedData[tx.chtl(154)] = new n<int, string>(tx.chtl(154), tu.chtf(1901956));
                seedData[tx.chtl(137)] = new n<int, string>(tx.chtl(137), tu.chtf(1901997));
                seedData[tx.chtl(142)] = new n<int, string>(tx.chtl(142), tu.chtf(1902007));
                seedData[tx.chtl(189)] = new n<int, string>(tx.chtl(189), tu.chtf(1902021));
                // HasData needs every seed row to carry its key, because EF compares seeded rows
                // by key from one model to the next: a changed value becomes an UPDATE, a dropped
                // entry a DELETE and a new entry an INSERT.
                b.HasData(seedData);
            }

            internal void ahpi(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The database assigns this key on insert, so new entities leave it at its default
                // and EF reads the generated value back after saving.
                _ = b.Property<int>(tu.chtf(1901191)).ValueGeneratedOnAdd();
                _ = b.Property<int>(tu.chtf(1901200));
                _ = b.Property<int>(tu.chtf(1901253));
                // The nullable int makes this the one optional integer column here; the plain int
                // properties map to NOT NULL columns.
                _ = b.Property<int?>(tu.chtf(1901280));
                _ = b.Property<int>(tu.chtf(1901299));
                _ = b.Property<string>(tu.chtf(1901311));
                _ = b.Property<string>(tu.chtf(1901349)).HasMaxLength(tx.chtl(177));

                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(1901191);
                _ = b.HasKey(keyColumns);

                // Two separate single-column indexes rather than one composite index, so lookups
                // or joins on either column alone can use an index; a composite index would help
                // only queries that lead with its first column.
                string[] firstIndexColumns = new string[tx.chtl(1)];
                firstIndexColumns[tx.chtl(0)] = tu.chtf(1901200);
                _ = b.HasIndex(firstIndexColumns);

                string[] secondIndexColumns = new string[tx.chtl(1)];
                secondIndexColumns[tx.chtl(0)] = tu.chtf(1901253);
                _ = b.HasIndex(secondIndexColumns);

                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(1901326));
            }

            internal void ahpj(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // The key column is declared first so that the HasKey call below refers to a
                // property the builder already has.
                _ = b.Property<int>(tu.chtf(1901381));
                _ = b.Property<int>(tu.chtf(1901446));

                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(1901381);
                _ = b.HasKey(keyColumns);

                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(1901403));
            }

            internal void ahpk(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                _ = b.Property<int>(tu.chtf(1901494));
                _ = b.Property<int>(tu.chtf(1900638));
                // HasColumnType fixes the store type instead of the one the provider would pick
                // for short?, while the nullable CLR type keeps the column optional.
                _ = Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short?>(b.Property<short?>(tu.chtf(1900648)), tu.chtf(1900666));

                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(1901494);
                _ = b.HasKey(keyColumns);

                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(1900670));
            }

            internal void ahpl(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                _ = b.Property<int>(tu.chtf(1900738));
                _ = b.Property<int>(tu.chtf(1904291));
                // Same store-type override as in ahpk, but the non-nullable short makes this
                // column NOT NULL.
                _ = Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short>(b.Property<short>(tu.chtf(1904302)), tu.chtf(1904318));

                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(1900738);
                _ = b.HasKey(keyColumns);

                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(1904226));
            }

            internal void ahpm(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                _ = b.Property<int>(tu.chtf(1904322));
                // Both strings get a length limit but no IsRequired, so under #nullable disable
                // each maps to a nullable column.
                _ = b.Property<string>(tu.chtf(1904334)).HasMaxLength(tx.chtl(177));
                _ = b.Property<string>(tu.chtf(1904351)).HasMaxLength(tx.chtl(177));

                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(1904322);
                _ = b.HasKey(keyColumns);

                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(1904361));
            }

            internal void ahpn(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                _ = b.Property<int>(tu.chtf(1904394));
                _ = b.Property<int>(tu.chtf(1904406));

                // The two names form a composite primary key; their order in the array is the
                // column order of the key, so a row is identified only by the pair.
                string[] keyColumns = new string[tx.chtl(4)];
                keyColumns[tx.chtl(0)] = tu.chtf(1904394);
                keyColumns[tx.chtl(1)] = tu.chtf(1904406);
                _ = b.HasKey(keyColumns);

                // The key's index leads with the first key column, so it serves lookups by that
                // column but not by the second alone; this index covers the second, for example
                // finding every row that has one value of it.
                string[] indexColumns = new string[tx.chtl(1)];
                indexColumns[tx.chtl(0)] = tu.chtf(1904406);
                _ = b.HasIndex(indexColumns);

                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(1904420));
            }

            internal void ahpo(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                // Generated on insert, like the key in ahpi, so seeding or inserting needs no
                // value for it.
                _ = b.Property<int>(tu.chtf(1904455)).ValueGeneratedOnAdd();
                _ = b.Property<string>(tu.chtf(1904452)).HasMaxLength(tx.chtl(177));
                _ = b.Property<int>(tu.chtf(1904463));
                // This string gets its own length limit, separate from the one the other strings
                // here use.
                _ = b.Property<string>(tu.chtf(1904475)).HasMaxLength(tx.chtl(142));

                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(1904455);
                _ = b.HasKey(keyColumns);

                string[] indexColumns = new string[tx.chtl(1)];
                indexColumns[tx.chtl(0)] = tu.chtf(1904463);
                _ = b.HasIndex(indexColumns);

                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(1904478));
            }

            internal void ahpp(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                _ = b.Property<int>(tu.chtf(1904511)).ValueGeneratedOnAdd();
                _ = b.Property<int>(tu.chtf(1904529));
                _ = b.Property<int>(tu.chtf(1904567));

                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(1904511);
                _ = b.HasKey(keyColumns);

                string[] firstIndexColumns = new string[tx.chtl(1)];
                firstIndexColumns[tx.chtl(0)] = tu.chtf(1904529);
                _ = b.HasIndex(firstIndexColumns);

                string[] uniqueIndexColumns = new string[tx.chtl(1)];
                uniqueIndexColumns[tx.chtl(0)] = tu.chtf(1904567);
                // IsUnique takes the result of the comparison; when true, an insert or update that
                // repeats an existing value in this column fails in the database instead of adding
                // a duplicate.
                _ = b.HasIndex(uniqueIndexColumns).IsUnique(tx.chtl(1) != 0);

                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(1904599));
            }

            internal void ahpq(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder b)
            {
                _ = b.Property<int>(tu.chtf(1903659)).ValueGeneratedOnAdd();
                _ = b.Property<int>(tu.chtf(1903674));
                _ = b.Property<string>(tu.chtf(1903695)).HasMaxLength(tx.chtl(22));
                // Both short properties pass the same store-type expression, so the two columns
                // share one database type.
                _ = Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short>(b.Property<short>(tu.chtf(1903706)), tu.chtf(1903724));
                _ = Microsoft.EntityFrameworkCore.RelationalPropertyBuilderExtensions.HasColumnType<short>(b.Property<short>(tu.chtf(1903728)), tu.chtf(1903724));
                _ = b.Property<int>(tu.chtf(1903747));
                _ = b.Property<int>(tu.chtf(1903765));

                string[] keyColumns = new string[tx.chtl(1)];
                keyColumns[tx.chtl(0)] = tu.chtf(1903659);
                _ = b.HasKey(keyColumns);

                // Three single-column indexes, one for each int column other than the key, so
                // filtering or joining on any one of them can use its own index.
                string[] firstIndexColumns = new string[tx.chtl(1)];
                firstIndexColumns[tx.chtl(0)] = tu.chtf(1903674);
                _ = b.HasIndex(firstIndexColumns);

                string[] secondIndexColumns = new string[tx.chtl(1)];
                secondIndexColumns[tx.chtl(0)] = tu.chtf(1903747);
                _ = b.HasIndex(secondIndexColumns);

                string[] thirdIndexColumns = new string[tx.chtl(1)];
                thirdIndexColumns[tx.chtl(0)] = tu.chtf(1903765);
                _ = b.HasIndex(thirdIndexColumns);

                // The table mapping is set last, after properties, key and indexes; EF metadata
                // does not depend on that order, so it can be moved.
                Microsoft.EntityFrameworkCore.RelationalEntityTypeBuilderExtensions.ToTable(b, tu.chtf(1903801));
            }
        }
    }
}
