/*
 * Schema migration that creates the dl_tlg table, keyed by device, with links to the devices and
 * time_format tables, and whose Down step removes the table again.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20191203132552_Initial")]
    public partial class Initial : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both devices and time_format must already exist with an Id column, or the foreign
            // keys fail to build.
            migrationBuilder.CreateTable(
                name: "dl_tlg",
                columns: table => new
                {
                    id = table.Column<int>(nullable: false),
                    tpo_cde = table.Column<short>(nullable: false),
                    typ_obj = table.Column<string>(maxLength: 100, nullable: true),
                    num_srv = table.Column<string>(maxLength: 100, nullable: true),
                    typ_tlg = table.Column<string>(maxLength: 100, nullable: true),
                    ShlDeviceId = table.Column<int>(nullable: false),
                    ShlTimeFormatId = table.Column<int>(nullable: true)
                },
                constraints: table =>
                {
                    // The key is ShlDeviceId rather than id, so each device has at most one row
                    // here.
                    table.PrimaryKey("dl_tlg_pk", x => x.ShlDeviceId);
                    // With NoAction, deleting a device that a row still references is rejected
                    // instead of cascading.
                    table.ForeignKey(
                        name: "dl_tlg__devices_fk_1",
                        column: x => x.ShlDeviceId,
                        principalTable: "devices",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.NoAction);
                    // ShlTimeFormatId is nullable, so a row may have no time format.
                    table.ForeignKey(
                        name: "dl_tlg__time_format_fk_2",
                        column: x => x.ShlTimeFormatId,
                        principalTable: "time_format",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.NoAction);
                },
                comment: "Datalogger Telepgram settings");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table also removes its keys and foreign keys.
            migrationBuilder.DropTable(
                name: "dl_tlg");
        }
    }
}
