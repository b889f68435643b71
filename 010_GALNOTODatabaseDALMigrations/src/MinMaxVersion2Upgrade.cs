/*
 * Replaces the auto-increment Id key of NumericValueMinMonth with a DateTimeTicks bigint key. Down
 * is empty, so this cannot be undone by rollback.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240415081402_MinMaxVersion2Upgrade")]
    /// <inheritdoc />
    public partial class MinMaxVersion2Upgrade : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The key must go first, because Id cannot be dropped while it is the primary key.
            migrationBuilder.DropPrimaryKey(
                name: "PRIMARY",
                table: "NumericValueMinMonth");

            migrationBuilder.DropColumn(
                name: "Id",
                table: "NumericValueMinMonth");

            // Every existing row receives 0 here. The key added next only succeeds if no two rows
            // share a value, so at most one row can exist at this point.
            migrationBuilder.AddColumn<ulong>(
                name: "DateTimeTicks",
                table: "NumericValueMinMonth",
                type: "bigint",
                nullable: false,
                defaultValue: 0ul);

            // The key covers only DateTimeTicks, so two rows with the same ticks cannot coexist,
            // even for different devices.
            migrationBuilder.AddPrimaryKey(
                name: "PRIMARY",
                table: "NumericValueMinMonth",
                column: "DateTimeTicks");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
