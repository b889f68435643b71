/*
 * Makes c_enable_persistence on panel series messages required, after first turning any NULL
 * values into 0.
 */
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class ChangeDescriptionMaxLength : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // This must run before AlterColumn. Converting a column that still has NULL rows to
            // NOT NULL would otherwise fail or coerce the values, depending on the MySQL SQL mode.
            migrationBuilder.Sql("UPDATE panel_series_messages SET c_enable_persistence = 0 WHERE c_enable_persistence IS NULL;");

            migrationBuilder.AlterColumn<string>(
                name: "c_enable_persistence",
                table: "panel_series_messages",
                type: "TINYINT(1)",
                nullable: false,
                oldClrType: typeof(sbyte),
                oldNullable: true);
        }
    }
}
