/*
 * Adds the YouviCustomButtonDevice table, which gives a device one trigger button type and one
 * button icon, and drops it again on rollback. EF Core runs Up when migrating forward and Down
 * when reverting, and uses the Migration id to order this step among the YouviEntities migrations.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220713125017_AddedCustomButtonDevice")]
    public partial class AddedCustomButtonDevice : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "YouviCustomButtonDevice",
                columns: table => new
                {
                    ShlDeviceId = table.Column<int>(type: "int", nullable: false),
                    ShlTriggerButtonTypeId = table.Column<int>(type: "int", nullable: false),
                    ShlButtonIconId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // ShlDeviceId is both the key and the link to Devices, so each device has at
                    // most one row here, and a second insert for the same device fails.
                    table.PrimaryKey("PK_YouviCustomButtonDevice", x => x.ShlDeviceId);
                    // Deleting a Devices row also deletes its custom button row.
                    table.ForeignKey(
                        name: "FK_YouviCustomButtonDevice_Devices_ShlDeviceId",
                        column: x => x.ShlDeviceId,
                        principalTable: "Devices",
                        principalColumn: "ShlDeviceId",
                        onDelete: ReferentialAction.Cascade);
                    // Restrict blocks deleting a referenced icon row while any custom button row
                    // still points to it.
                    table.ForeignKey(
                        name: "FK_YouviCustomButtonDevice_YouviButtonIcons_ShlButtonIconId",
                        column: x => x.ShlButtonIconId,
                        principalTable: "YouviButtonIcons",
                        principalColumn: "ShlDeviceId",
                        onDelete: ReferentialAction.Restrict);
                    // Deleting a trigger button type row removes every custom button row that uses
                    // it.
                    table.ForeignKey(
                        name: "FK_YouviCustomButtonDevice_YouviTriggerButtonTypes_ShlTriggerB~",
                        column: x => x.ShlTriggerButtonTypeId,
                        principalTable: "YouviTriggerButtonTypes",
                        principalColumn: "ShlDeviceId",
                        onDelete: ReferentialAction.Cascade);
                });
        }

        /// <summary>
        /// Dropping the table discards all its rows, and its keys go with it.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "YouviCustomButtonDevice");
        }
    }
}
