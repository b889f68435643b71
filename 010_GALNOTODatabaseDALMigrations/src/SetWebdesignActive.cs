/*
 * Adds a design row named 'ydbLive' to tbCICD in the ydb_login schema, then sets Active to 1 on
 * every row with that name.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class SetWebdesignActive : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("INSERT INTO `ydb_login`.`tbCICD` (`DesignName`, `Active`, `Template`, `DesignDescription`, `CoverageIndex`, `CoverageText`) VALUES ('ydbLive', '1', 'Common', 'YDBLive', '0', 'YDBLive');");

            migrationBuilder.Sql(@"
update ydb_login.tbCICD
    set Active = 1
        where DesignName = 'ydbLive';");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // nothing to undo
        }
    }
}
