/*
 * Adds an IsSelectable flag to shldeviceddgrouplink, true by default, then clears it for links
 * that have no matching groupfunction row. Down drops the column.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;

namespace GALNOTO.Database.DAL.Migrations;

public partial class IsSelectableInShlDevice : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
            migrationBuilder.AddColumn<bool>(
                name: "IsSelectable",
                table: "shldeviceddgrouplink",
                type: "boolean",
                nullable: false,
                defaultValue: true);

        // A link counts as matched when some groupfunction row has the same address and GaGroup.
        // Unmatched links get 0, and all others keep true.
        migrationBuilder.Sql("update shldeviceddgrouplink l set l.IsSelectable=0 where not exists(select 1 from groupfunction f where f.IdeeeAddress = l.IdeeeAddress and f.GaGroup = l.GaGroup);");
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
            migrationBuilder.DropColumn(
                name: "IsSelectable",
                table: "shldeviceddgrouplink");
    }
}
