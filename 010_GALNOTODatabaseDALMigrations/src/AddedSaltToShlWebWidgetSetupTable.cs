/*
 * Schema migration that adds a nullable binary column, password_shl, to the shl_web_widget_setup
 * table in Up and removes it again in Down.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
[DbContext(typeof(YouviEntities))]
[Migration("20250717100939_AddedSaltToShlWebWidgetSetupTable")]
public partial class AddedSaltToShlWebWidgetSetupTable : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Nullable, so existing rows can keep no value; maxLength matches varbinary(256).
        migrationBuilder.AddColumn<byte[]>(
            name: "password_shl",
            table: "shl_web_widget_setup",
            type: "varbinary(256)",
            maxLength: 256,
            nullable: true);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Reverting discards any bytes already stored in this column.
        migrationBuilder.DropColumn(
            name: "password_shl",
            table: "shl_web_widget_setup");
    }
}
