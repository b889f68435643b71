/*
 * Adds four optional columns to the ShlDeviceBinarySensorSetup table: two utf8mb4 varchar(255)
 * color columns, and two int columns that reference ShlTelegram4Us by Id, each with its own index
 * and foreign key. Down removes those same eight objects. EF Core runs Up when migrating forward
 * and Down when rolling back past this migration, which it finds through the DbContext and
 * Migration attributes below.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20240219102906_AddedColorsAndIconIdToShlDeviceBinarySensorSetupTable")]
    public partial class AddedColorsAndIconIdToShlDeviceBinarySensorSetupTable : Migration
    {
        /// <summary>
        /// The columns are nullable, so existing rows receive NULL and no default value is needed.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<string>(
                name: "SymbolColorDeciation",
                table: "ShlDeviceBinarySensorSetup",
                type: "varchar(255)",
                nullable: true)
                .Annotation("MySQL:CharSet", "utf8mb4");

            // Follows the same pattern as SymbolStateTelegramId below: a nullable int column, then
            // an index, then a foreign key.
            migrationBuilder.AddColumn<int>(
                name: "SymbolIconTelegramId",
                table: "ShlDeviceBinarySensorSetup",
                type: "int",
                nullable: true);

            // Created before the foreign key so that MySQL can use this named index for the
            // constraint instead of creating one of its own.
            migrationBuilder.CreateIndex(
                name: "IX_ShlDeviceBinarySensorSetup_SymbolIconTelegramId",
                table: "ShlDeviceBinarySensorSetup",
                column: "SymbolIconTelegramId");

            // With NoAction, deleting a ShlTelegram4Us row that is still referenced here is
            // rejected; the reference is neither cleared nor cascaded.
            migrationBuilder.AddForeignKey(
                name: "FK_ShlDeviceBinarySensorSetup_ShlTelegram4Us_SymbolIconTelegramId",
                table: "ShlDeviceBinarySensorSetup",
                column: "SymbolIconTelegramId",
                principalTable: "ShlTelegram4Us",
                principalColumn: "Id",
                onDelete: ReferentialAction.NoAction);

            migrationBuilder.AddColumn<string>(
                name: "SymbolColorDefault",
                table: "ShlDeviceBinarySensorSetup",
                type: "varchar(255)",
                nullable: true)
                .Annotation("MySQL:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<int>(
                name: "SymbolStateTelegramId",
                table: "ShlDeviceBinarySensorSetup",
                type: "int",
                nullable: true);

            migrationBuilder.CreateIndex(
                name: "IX_ShlDeviceBinarySensorSetup_SymbolStateTelegramId",
                table: "ShlDeviceBinarySensorSetup",
                column: "SymbolStateTelegramId");

            migrationBuilder.AddForeignKey(
                name: "FK_ShlDeviceBinarySensorSetup_ShlTelegram4Us_SymbolStateTelegramId",
                table: "ShlDeviceBinarySensorSetup",
                column: "SymbolStateTelegramId",
                principalTable: "ShlTelegram4Us",
                principalColumn: "Id",
                onDelete: ReferentialAction.NoAction);
        }

        /// <summary>
        /// Foreign keys are dropped before their indexes and columns because MySQL refuses to drop
        /// an index that a foreign key still relies on.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_ShlDeviceBinarySensorSetup_ShlTelegram4Us_SymbolIconTelegramId",
                table: "ShlDeviceBinarySensorSetup");

            migrationBuilder.DropColumn(
                name: "SymbolColorDeciation",
                table: "ShlDeviceBinarySensorSetup");

            migrationBuilder.DropIndex(
               name: "IX_ShlDeviceBinarySensorSetup_SymbolIconTelegramId",
               table: "ShlDeviceBinarySensorSetup");

            migrationBuilder.DropColumn(
                name: "SymbolIconTelegramId",
                table: "ShlDeviceBinarySensorSetup");

            migrationBuilder.DropColumn(
                name: "SymbolColorDefault",
                table: "ShlDeviceBinarySensorSetup");

            // This key must be dropped before the index that follows, for the same reason. The
            // color columns have no constraints, so where they are dropped does not matter.
            migrationBuilder.DropForeignKey(
                name: "FK_ShlDeviceBinarySensorSetup_ShlTelegram4Us_SymbolStateTelegramId",
                table: "ShlDeviceBinarySensorSetup");

            migrationBuilder.DropIndex(
                name: "IX_ShlDeviceBinarySensorSetup_SymbolStateTelegramId",
                table: "ShlDeviceBinarySensorSetup");

            // Once this last column is dropped, the table is back to its shape before Up.
            migrationBuilder.DropColumn(
                name: "SymbolStateTelegramId",
                table: "ShlDeviceBinarySensorSetup");
        }
    }
}
