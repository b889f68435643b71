/*
 * Adds three utf8mb4 longtext columns: a required AppClass on plugin, and two optional loop number
 * ID columns on controllerrackloop. Down drops the same three.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public class AddedLoopNoToPlugin : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Declared NOT NULL, so every plugin row must carry an AppClass value from this step
            // on.
            migrationBuilder.AddColumn<string>(
                name: "AppClass",
                table: "plugin",
                type: "longtext",
                nullable: false)
                .Annotation("MySql:CharSet", "utf8mb4");

            // Nullable, so existing controllerrackloop rows simply hold NULL here.
            migrationBuilder.AddColumn<string>(
                name: "LoopNoRequestID",
                table: "controllerrackloop",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "LoopNoResponseID",
                table: "controllerrackloop",
                type: "longtext",
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping a column discards its data, and running Up again does not bring the values
            // back.
            migrationBuilder.DropColumn(
                name: "AppClass",
                table: "plugin");

            migrationBuilder.DropColumn(
                name: "LoopNoRequestID",
                table: "controllerrackloop");

            migrationBuilder.DropColumn(
                name: "LoopNoResponseID",
                table: "controllerrackloop");
        }
    }
}
