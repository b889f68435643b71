/*
 * An Entity Framework Core migration for the YouviEntities context. Up adds a nullable integer
 * column to an existing table, creates two tables from shared column and constraint builders,
 * seeds and updates rows keyed 0, indexes two columns and links the new column by a foreign key.
 * Down drops a foreign key, two tables, an index and a column, then resets a key-0 row.
 */
#pragma warning disable CS1591, CS0162, CS0219, CS8981

using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20230210084527_SupportMultipleSipAccountsForGallery")]
    public partial class SupportMultipleSipAccountsForGallery : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so rows already in the table need no value when the column is added.
            migrationBuilder.AddColumn<int>(
                name: tu.chtf(2495581),
                table: tu.chtf(2495593),
                nullable: true);

            migrationBuilder.CreateTable(
                name: tu.chtf(2495613),
                columns: oi.apav.aphk,
                constraints: oi.apav.aphl);

            migrationBuilder.CreateTable(
                name: tu.chtf(2495647),
                columns: oi.apav.aphm,
                constraints: oi.apav.aphn);

            // Seeds a row with key 0 in the table created above, so it must run after that
            // CreateTable.
            migrationBuilder.InsertData(
                table: tu.chtf(2495613),
                columns: new[] { tu.chtf(2495685), tu.chtf(2495690) },
                values: new object[] { 0, tu.chtf(2495842) });

            migrationBuilder.UpdateData(
                table: tu.chtf(2495670),
                keyColumn: tu.chtf(2495685),
                keyValue: 0,
                column: tu.chtf(2495690),
                value: tu.chtf(2495693));

            migrationBuilder.CreateIndex(
                name: tu.chtf(2495852),
                table: tu.chtf(2495593),
                column: tu.chtf(2495581));

            migrationBuilder.CreateIndex(
                name: tu.chtf(2495752),
                table: tu.chtf(2495647),
                column: tu.chtf(2495815));

            // Added last, once the column and its index exist; deleting a referenced row cascades
            // to the rows pointing at it, while key updates are not passed on.
            migrationBuilder.AddForeignKey(
                name: tu.chtf(2495708),
                table: tu.chtf(2495593),
                column: tu.chtf(2495581),
                principalTable: tu.chtf(2495747),
                principalColumn: tu.chtf(2495685),
                onUpdate: ReferentialAction.NoAction,
                onDelete: ReferentialAction.Cascade);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Removed first, because a column bound by a foreign key can't be dropped while the
            // constraint remains.
            migrationBuilder.DropForeignKey(
                name: tu.chtf(2495196),
                table: tu.chtf(2495285));

            migrationBuilder.DropTable(
                name: tu.chtf(2495353));

            migrationBuilder.DropTable(
                name: tu.chtf(2495308));

            migrationBuilder.DropIndex(
                name: tu.chtf(2495436),
                table: tu.chtf(2495285));

            migrationBuilder.DropColumn(
                name: tu.chtf(2495376),
                table: tu.chtf(2495285));

            // Runs after the drops and sets a stored value on the row whose key is 0.
            migrationBuilder.UpdateData(
                table: tu.chtf(2495388),
                keyColumn: tu.chtf(2495411),
                keyValue: 0,
                column: tu.chtf(2495408),
                value: tu.chtf(2495419));
        }
    }
}
