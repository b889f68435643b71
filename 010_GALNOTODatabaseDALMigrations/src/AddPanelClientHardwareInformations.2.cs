/*
 * Defines an Entity Framework Core migration that creates a lookup table of panel client hardware
 * type names and seeds it with fixed id and name rows. Up creates the table before inserting rows,
 * because the insert needs the table to exist. Down drops the hardware information table and then
 * the type table. The attributes bind the migration to the GalnotoEntities context and give it the
 * identifier that orders it among migrations.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20241105083509_AddPanelClientHardwareInformations")]
    public partial class AddPanelClientHardwareInformations : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // No value generation is declared for HW_TYP_ID, so every id must be supplied
            // explicitly, as the seed rows below do.
            migrationBuilder.CreateTable(
                name: "YV_PNLCLIENT_HW_TYPE",
                columns: table => new
                {
                    HW_TYP_ID = table.Column<int>(type: "int", nullable: false),
                    HW_TYP_NAME = table.Column<string>(type: "varchar(32)", maxLength: 32, nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_YV_PNLCLIENT_HW_TYPE", x => x.HW_TYP_ID);
                })
                .Annotation("MySql:CharSet", "utf8");

            // The seed ids are explicit and not contiguous, and each name must fit the
            // 32-character column.
            migrationBuilder.InsertData(
                table: "YV_PNLCLIENT_HW_TYPE",
                columns: new[] { "HW_TYP_ID", "HW_TYP_NAME" },
                values: new object[,]
                {
                    { 0, "PANEL" },
                    { 1, "PROCESSOR" },
                    { 4, "MEMMORY" },
                    { 13, "STORAGE" },
                    { 16, "OPERATING SYSTEM" },
                    { 17, "PRODUCT ID" },
                    { 18, "COMPUTER MODEL" },
                    { 19, "MACHINE SERIALNO" },
                    { 20, "PRODUCT NAME" },
                    { 21, "BACKLIGHT" },
                    { 22, "PANEL VERSION" }
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "YV_PNLCLIENT_HW_INFO");

            migrationBuilder.DropTable(
                name: "YV_PNLCLIENT_HW_TYPE");
        }
    }
}
