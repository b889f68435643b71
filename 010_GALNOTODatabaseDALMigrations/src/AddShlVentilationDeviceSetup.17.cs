/*
 * Entity Framework Core migration for MySQL that adds a table linking each ventilation device to a
 * setup template, with an optional icon column. Up creates the table with an auto-increment key,
 * two required foreign keys that cascade on delete, and an index on each foreign key column. Down
 * drops the table, which also removes its keys and indexes. The attributes bind the migration to
 * the GalnotoEntities context and place it in order by its timestamped ID.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20240930135620_AddShlVentilationDeviceSetup")]
    public partial class AddShlVentilationDeviceSetup : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {

            // IconID is nullable and has no foreign key, so the database does not check its values
            // against any table.
            migrationBuilder.CreateTable(
                name: "ShlVentilationDeviceSetup",
                columns: table => new
                {
                    ID = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    ShlVentilationDeviceID = table.Column<int>(type: "int", nullable: false),
                    ShlVentilationDeviceSetupTemplateID = table.Column<int>(type: "int", nullable: false),
                    IconID = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ShlVentilationDeviceSetup", x => x.ID);
                    // Deleting a ventilation device also deletes its setup rows. The constraint
                    // name ends in "~" because it is shortened to fit MySQL's 64-character
                    // identifier limit.
                    table.ForeignKey(
                        name: "FK_ShlVentilationDeviceSetup_ShlVentilationDevice_ShlVentilati~",
                        column: x => x.ShlVentilationDeviceID,
                        principalTable: "ShlVentilationDevice",
                        principalColumn: "ShlVentilationDeviceID",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a setup template deletes every setup row that uses it.
                    table.ForeignKey(
                        name: "FK_ShlVentilationDeviceSetup_ShlVentilationDeviceSetupTemplat~",
                        column: x => x.ShlVentilationDeviceSetupTemplateID,
                        principalTable: "ShlVentilationDeviceSetupTemplate",
                        principalColumn: "ShlVentilationDeviceSetupTemplateID",
                        onDelete: ReferentialAction.Cascade);
                });

            // MySQL needs an index on each foreign key column, and this index also speeds lookups
            // of setups by device.
            migrationBuilder.CreateIndex(
                name: "IX_ShlVentilationDeviceSetup_ShlVentilationDeviceID",
                table: "ShlVentilationDeviceSetup",
                column: "ShlVentilationDeviceID");

            migrationBuilder.CreateIndex(
                name: "IX_ShlVentilationDeviceSetup_ShlVentilationDeviceSetupTemplateID",
                table: "ShlVentilationDeviceSetup",
                column: "ShlVentilationDeviceSetupTemplateID");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Any setup rows stored in the table are lost when it is dropped.
            migrationBuilder.DropTable(
                name: "ShlVentilationDeviceSetup");
        }
    }
}
