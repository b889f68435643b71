/*
 * Rolls back a schema migration with Entity Framework Core's migration builder, dropping foreign
 * keys, indexes, columns and one table, then restoring nullable string columns. Every name and
 * length limit comes from tu.chtf or tx.chtl calls rather than literals.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddIconInformationTable : Migration
    {

        /// <summary>
        /// Runs when the database is rolled back past this migration, and the operations run in the
        /// order listed.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key is dropped before the index and column it may rely on, because many
            // databases refuse to drop an index or column that a constraint still uses.
            migrationBuilder.DropForeignKey(
                name: tu.chtf(411457),
                table: tu.chtf(411497));

            migrationBuilder.DropIndex(
                name: tu.chtf(411519),
                table: tu.chtf(411543));

            migrationBuilder.DropColumn(
                name: tu.chtf(411548),
                table: tu.chtf(411497));

            migrationBuilder.DropIndex(
                name: tu.chtf(411562),
                table: tu.chtf(411497));

            // Restored columns are nullable so existing rows need no value.
            migrationBuilder.AddColumn<string>(
                name: tu.chtf(411595),
                table: tu.chtf(411543),
                maxLength: tx.chtl(177),
                nullable: true);

            migrationBuilder.DropIndex(
                name: tu.chtf(411596),
                table: tu.chtf(410625));
            migrationBuilder.DropTable(
                name: tu.chtf(410657));
            migrationBuilder.DropColumn(
                name: tu.chtf(410664),
                table: tu.chtf(410625));
            migrationBuilder.DropForeignKey(
                name: tu.chtf(410680),
                table: tu.chtf(410625));

            migrationBuilder.DropForeignKey(
                name: tu.chtf(410740),
                table: tu.chtf(411543));

            migrationBuilder.DropColumn(
                name: tu.chtf(411548),
                table: tu.chtf(411543));

            migrationBuilder.AddColumn<string>(
                name: tu.chtf(410779),
                table: tu.chtf(410625),
                maxLength: tx.chtl(178),
                nullable: true);

            migrationBuilder.AddColumn<string>(
                name: tu.chtf(411595),
                table: tu.chtf(411497),
                maxLength: tx.chtl(177),
                nullable: true);
        }

    }
}
