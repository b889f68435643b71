/*
 * Schema migration tied to the YouviEntities context: applying it drops one column from a table,
 * and reverting it adds a byte-array column back, with the names, flags and default size all taken
 * from runtime lookups.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210324130624_DropPluginIdColumn")]
    public partial class DropPluginIdColumn : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping discards the column's stored data, and Down recreates only a column
            // definition, not the old values.
            migrationBuilder.DropColumn(
                name: tu.chtf(794109),
                table: tu.chtf(793088));
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Existing rows get the default array, whose length is tx.chtl(0); rowVersion and
            // nullable are true only when that value is nonzero.
            migrationBuilder.AddColumn<byte[]>(
                name: tu.chtf(793109),
                table: tu.chtf(793112),
                rowVersion: tx.chtl(0) != 0,
                nullable: tx.chtl(0) != 0,
                defaultValue: new byte[tx.chtl(0)]);
        }
    }
}
