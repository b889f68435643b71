/*
 * Seeds a table with a fixed set of two-field rows when the migration is applied, and deletes
 * those rows one key at a time when it is rolled back. Up fills a column-name array and a
 * two-dimensional value grid, then passes both to a single InsertData call. Down makes one
 * DeleteData call per key, each matching on a single key column. The attributes bind the migration
 * to the YouviEntities context and give it the identifier EF Core uses to order and record applied
 * migrations. Table names, column names, keys and text all come from the tx.chtl and tu.chtf
 * lookups, so the actual values are not visible here.
 */
namespace GALNOTO.Database.DAL.Migrations
{
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using GALNOTO.Database.DAL.Models;

    [DbContext(typeof(YouviEntities))]
    [Migration("20200204154101_AddShlDeviceDatapointRoles")]
    public partial class AddShlDeviceDatapointRoles : Migration
    {
        /// <summary>
        /// Builds every row in memory first and only then issues one InsertData, so the grid must
        /// be fully populated before that call.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The array length comes from tx.chtl(4), but only the slots at tx.chtl(0) and
            // tx.chtl(1) are assigned. InsertData pairs each column name with the value at the
            // same position in every row.
            var columns = new string[tx.chtl(4)];
            columns[tx.chtl(0)] = tu.chtf(223298);
            columns[tx.chtl(1)] = tu.chtf(223303);

            // The first index selects the row and the second selects the column, using the same
            // column indices as the names above.
            var values = new object[tx.chtl(145), tx.chtl(4)];
            // Each line writes one row. The first cell is a key from tx.chtl that Down later
            // passes to DeleteData, and the second is a text value from tu.chtf.
            values[tx.chtl(0), tx.chtl(0)] = tx.chtl(153); values[tx.chtl(0), tx.chtl(1)] = tu.chtf(223306);
            values[tx.chtl(1), tx.chtl(0)] = tx.chtl(140); values[tx.chtl(1), tx.chtl(1)] = tu.chtf(223318);
            values[tx.chtl(4), tx.chtl(0)] = tx.chtl(178); values[tx.chtl(4), tx.chtl(1)] = tu.chtf(223332);
            values[tx.chtl(13), tx.chtl(0)] = tx.chtl(157); values[tx.chtl(13), tx.chtl(1)] = tu.chtf(223352);
            values[tx.chtl(16), tx.chtl(0)] = tx.chtl(183); values[tx.chtl(16), tx.chtl(1)] = tu.chtf(223375);
            // Row positions come from tx.chtl lookups rather than a running counter, so the grid
            // is not filled in visual top-to-bottom order.
            values[tx.chtl(17), tx.chtl(0)] = tx.chtl(141); values[tx.chtl(17), tx.chtl(1)] = tu.chtf(223392);
            values[tx.chtl(18), tx.chtl(0)] = tx.chtl(166); values[tx.chtl(18), tx.chtl(1)] = tu.chtf(223412);
            values[tx.chtl(19), tx.chtl(0)] = tx.chtl(132); values[tx.chtl(19), tx.chtl(1)] = tu.chtf(223435);
            values[tx.chtl(20), tx.chtl(0)] = tx.chtl(184); values[tx.chtl(20), tx.chtl(1)] = tu.chtf(223448);
            values[tx.chtl(21), tx.chtl(0)] = tx.chtl(165); values[tx.chtl(21), tx.chtl(1)] = tu.chtf(223464);
            values[tx.chtl(22), tx.chtl(0)] = tx.chtl(185); values[tx.chtl(22), tx.chtl(1)] = tu.chtf(223488);
            values[tx.chtl(23), tx.chtl(0)] = tx.chtl(186); values[tx.chtl(23), tx.chtl(1)] = tu.chtf(223515);
            values[tx.chtl(24), tx.chtl(0)] = tx.chtl(159); values[tx.chtl(24), tx.chtl(1)] = tu.chtf(223534);
            values[tx.chtl(25), tx.chtl(0)] = tx.chtl(187); values[tx.chtl(25), tx.chtl(1)] = tu.chtf(223554);
            values[tx.chtl(15), tx.chtl(0)] = tx.chtl(188); values[tx.chtl(15), tx.chtl(1)] = tu.chtf(223615);
            values[tx.chtl(174), tx.chtl(0)] = tx.chtl(189); values[tx.chtl(174), tx.chtl(1)] = tu.chtf(223671);
            values[tx.chtl(173), tx.chtl(0)] = tx.chtl(142); values[tx.chtl(173), tx.chtl(1)] = tu.chtf(223684);
            values[tx.chtl(172), tx.chtl(0)] = tx.chtl(137); values[tx.chtl(172), tx.chtl(1)] = tu.chtf(223700);
            values[tx.chtl(171), tx.chtl(0)] = tx.chtl(154); values[tx.chtl(171), tx.chtl(1)] = tu.chtf(223722);
            values[tx.chtl(144), tx.chtl(0)] = tx.chtl(155); values[tx.chtl(144), tx.chtl(1)] = tu.chtf(223739);
            // Any row added to this grid needs a matching DeleteData call for its key in Down, or
            // a rollback will leave it behind.
            values[tx.chtl(170), tx.chtl(0)] = tx.chtl(176); values[tx.chtl(170), tx.chtl(1)] = tu.chtf(226822);
            values[tx.chtl(169), tx.chtl(0)] = tx.chtl(190); values[tx.chtl(169), tx.chtl(1)] = tu.chtf(226832);
            values[tx.chtl(168), tx.chtl(0)] = tx.chtl(191); values[tx.chtl(168), tx.chtl(1)] = tu.chtf(226854);

            // Passes the table name, the column names and the whole grid, so all rows go in
            // through one operation.
            migrationBuilder.InsertData(
                tu.chtf(223268),
                columns,
                values);
        }

        /// <summary>
        /// Reverses Up by removing, one by one, each of the 23 key values that Up wrote to the
        /// first column. The order differs from the insert order, which does not matter because
        /// each call targets a single key.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Every call passes the same table lookup and the same key-column lookup. Only the
            // trailing key value changes, and it equals one of the first-column values set in Up.
            migrationBuilder.DeleteData(
                tu.chtf(227010),
                tu.chtf(227077),
                tx.chtl(153));
            migrationBuilder.DeleteData(
                tu.chtf(227010),
                tu.chtf(227077),
                tx.chtl(187));
            migrationBuilder.DeleteData(
                tu.chtf(227010),
                tu.chtf(227077),
                tx.chtl(188));
            migrationBuilder.DeleteData(
                tu.chtf(227010),
                tu.chtf(227077),
                tx.chtl(155));
            migrationBuilder.DeleteData(
                tu.chtf(227010),
                tu.chtf(227077),
                tx.chtl(189));
            migrationBuilder.DeleteData(
                tu.chtf(227010),
                tu.chtf(227077),
                tx.chtl(159));
            migrationBuilder.DeleteData(
                tu.chtf(227010),
                tu.chtf(227077),
                tx.chtl(132));
            migrationBuilder.DeleteData(
                tu.chtf(227010),
                tu.chtf(227077),
                tx.chtl(157));
            migrationBuilder.DeleteData(
                tu.chtf(227010),
                tu.chtf(227077),
                tx.chtl(178));
            migrationBuilder.DeleteData(
                tu.chtf(227010),
                tu.chtf(227077),
                tx.chtl(185));
            migrationBuilder.DeleteData(
                tu.chtf(227010),
                tu.chtf(227077),
                tx.chtl(190));
            migrationBuilder.DeleteData(
                tu.chtf(227010),
                tu.chtf(227077),
                tx.chtl(186));
            // Keys are listed here in a different order than they appear in Up, so check a key
            // against the whole list rather than its neighbours when editing.
            migrationBuilder.DeleteData(
                tu.chtf(227010),
                tu.chtf(227077),
                tx.chtl(141));
            migrationBuilder.DeleteData(
                tu.chtf(227010),
                tu.chtf(227077),
                tx.chtl(183));
            migrationBuilder.DeleteData(
                tu.chtf(227010),
                tu.chtf(227077),
                tx.chtl(142));
            migrationBuilder.DeleteData(
                tu.chtf(227010),
                tu.chtf(227077),
                tx.chtl(140));
            migrationBuilder.DeleteData(
                tu.chtf(227010),
                tu.chtf(227077),
                tx.chtl(191));
            migrationBuilder.DeleteData(
                tu.chtf(227010),
                tu.chtf(227077),
                tx.chtl(176));
            migrationBuilder.DeleteData(
                tu.chtf(227010),
                tu.chtf(227077),
                tx.chtl(154));
            migrationBuilder.DeleteData(
                tu.chtf(227010),
                tu.chtf(227077),
                tx.chtl(184));
            migrationBuilder.DeleteData(
                tu.chtf(227010),
                tu.chtf(227077),
                tx.chtl(166));
            migrationBuilder.DeleteData(
                tu.chtf(227010),
                tu.chtf(227077),
                tx.chtl(165));
            // Last of the 23 deletes. A key inserted in Up but missing from this list would
            // survive a rollback.
            migrationBuilder.DeleteData(
                tu.chtf(227010),
                tu.chtf(227077),
                tx.chtl(137));
        }
    }
}
