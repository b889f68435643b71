/*
 * Entity Framework Core migration that removes the panel_id column from event_history and makes
 * that table's id column non-nullable. Down undoes both steps in reverse order. The attributes
 * bind it to the GalnotoEntities context and give its place in the migration sequence.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20230210084734_RemovePanelIdFromEventHistoryTable")]
    public partial class RemovePanelIdFromEventHistoryTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping panel_id discards its stored values; Down recreates the column empty.
            migrationBuilder.DropColumn(
                name: "panel_id",
                table: "event_history");

            // The database rejects this change if any existing row holds a null id.
            migrationBuilder.AlterColumn<int>(
                name: "id",
                table: "event_history",
                nullable: false,
                oldClrType: typeof(int),
                oldNullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverting runs in the opposite order to Up, so id becomes nullable again before
            // panel_id returns.
            migrationBuilder.AlterColumn<int>(
                name: "id",
                table: "event_history",
                nullable: true,
                oldClrType: typeof(int));

            // Nullable, so existing rows can take the new column without a default value.
            migrationBuilder.AddColumn<string>(
                name: "panel_id",
                table: "event_history",
                nullable: true);
        }
    }
}
