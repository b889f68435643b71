using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations;

public partial class Initial : Migration
{
    /// <summary>
    /// Down is not overridden here, so rolling this migration back drops nothing.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The referenced KnxGroupRange and GalnoTo tables must already exist when this
        // migration runs, or creating the foreign keys fails.
        migrationBuilder.CreateTable(
            name: "FlattenGroupFunction",
            columns: table => new
            {
                Id = table.Column<int>(nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                Group = table.Column<int>(nullable: false),
                GroupRange = table.Column<int>(nullable: false),
                KnxGroupRangeId = table.Column<int>(nullable: true),
                Name = table.Column<string>(maxLength: 200, nullable: false),
                GalnoToId = table.Column<int>(nullable: true)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_FlattenGroupFunction",
                    x => x.Id);
                // Both foreign keys are nullable, so a flattened row may exist without a group
                // range or project; Restrict means a referenced KnxGroupRange or GalnoTo row
                // cannot be deleted until its flattened rows are removed or unlinked.
                table.ForeignKey(
                    name: "FK_FlattenGroupFunction_KnxGroupRange_KnxGroupRangeId",
                    column: x => x.KnxGroupRangeId,
                    principalTable: "KnxGroupRange",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Restrict);
                table.ForeignKey(
                    name: "FK_FlattenGroupFunction_GalnoTo_GalnoToId",
                    column: x => x.GalnoToId,
                    principalTable: "GalnoTo",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Restrict);
            },
            comment:
            "this table stores a flattened representation of the youvi project group functions to achieve performance benefits,\nfor machines with small memory and processing power this will significantly reduce the\ncpu and memory load during runtime.");

        // GroupFunction has no foreign keys, so its rows are not tied to any project or group
        // range by the database.
        migrationBuilder.CreateTable(
            name: "GroupFunction",
            columns: table => new
            {
                Id = table.Column<int>(nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                Group = table.Column<int>(nullable: false),
                UserData = table.Column<string>(maxLength: 200, nullable: true),
                UserData2 = table.Column<string>(maxLength: 200, nullable: true)
            });
    }
}
