/*
 * Migration that adds a nullable string column of at most 38 characters, then fills
 * licence.plugin_id from plugin rows with matching names; Down drops the column.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations {
    [DbContext(typeof(YouviEntities))]
    [Migration("20210324131018_AddPluginGuidColumn")]
    public class AddPluginGuidColumn : Migration {
        protected override void Up(MigrationBuilder migrationBuilder) {
            migrationBuilder.AddColumn<string>(
                "",
                "",
                maxLength: 38,
                nullable: true);
            // Runs after AddColumn; licences with no matching plugin get NULL, and LIMIT 1 picks
            // one plugin when names repeat.
            migrationBuilder.Sql(@"UPDATE licence l
                SET l.plugin_id = (
                    SELECT p.plugin_id
                    FROM plugin p 
                    WHERE p.name = l.plugin_name
                    LIMIT 1
                );
                ", false);
        }
        protected override void Down(MigrationBuilder migrationBuilder) {
            // Dropping the column discards the copied ids.
            migrationBuilder.DropColumn(
                "",
                "");
        }
    }
}
