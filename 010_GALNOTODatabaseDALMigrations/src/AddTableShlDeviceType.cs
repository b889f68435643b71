/*
 * Creates the ShlDeviceType lookup table, fills it with fixed IDs 0 to 14, and rebuilds the
 * ShlDeviceTypeID index on ShlDevice. Raw SQL around the EF Core calls copes with the index either
 * existing or not, and stops ID 0 from being replaced by an auto-increment value. Down drops the
 * table and the index.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddTableShlDeviceType : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            /* Dieser Code gilt als Workaround für MariaDB.
             */
            migrationBuilder.Sql("ALTER TABLE `ShlDevice` DROP INDEX IF EXISTS `IX_ShlDevice_ShlDeviceTypeID`;");
            // Together with the line above, this removes any index of that name and adds a BTREE
            // index on ShlDeviceTypeID. That index is dropped again further down before
            // CreateIndex builds the final one.
            migrationBuilder.Sql("ALTER TABLE `ShlDevice` ADD INDEX `IX_ShlDevice_ShlDeviceTypeID` USING BTREE (`ShlDeviceTypeID` ASC);");

            migrationBuilder.CreateTable(
                name: "ShlDeviceType",
                columns: table => new
                {
                    ShlDevicetypeID = table.Column<int>(nullable: false)
                        .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                    Name = table.Column<string>(maxLength: 255, nullable: false),
                    IsMultiDevicetype = table.Column<bool>(nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_ShlDeviceType", x => x.ShlDevicetypeID);
                });

            // Saves the session SQL_MODE in @OLD_SQL_MODE and appends NO_AUTO_VALUE_ON_ZERO. As a
            // result, the 0 for 'Licht' is stored as 0 in the auto-increment ShlDevicetypeID
            // instead of becoming the next value.
            migrationBuilder.Sql("SET @OLD_SQL_MODE=@@SQL_MODE, SQL_MODE=CONCAT(@@SQL_MODE, ',NO_AUTO_VALUE_ON_ZERO');");
            migrationBuilder.InsertData(
                table: "ShlDeviceType",
                columns: new[] { "ShlDevicetypeID", "IsMultiDevicetype", "Name" },
                values: new object[,]
                {
                    { 0, false, "Licht" },
                    { 1, false, "Wert" },
                    { 2, false, "Schalter"},
                    { 3, false, "Positionswert" },
                    { 4, false, "Dimmer"},
                    { 5, false, "Jalousie"},
                    { 6, false, "32 Bit Wert"},
                    { 7, false, "Statischer Wert"},
                    { 8, false, "Zeitschaltuhr"},
                    { 9, false, "Dreh-/Drückregler"},
                    { 10, false, "Wetteralarm"},
                    { 11, false, "RGB Wert"},
                    { 12, false, "Kamera"},
                    { 13, false, "Kombiwert"},
                    { 14, false, "Istzustand"},
                });
            // Restores the saved mode, so later statements in the session once more treat 0 as a
            // request for a new ID.
            migrationBuilder.Sql("SET SQL_MODE=@OLD_SQL_MODE;");

            // Drops the workaround index, so CreateIndex can create it again under the same name
            // without a duplicate-name error.
            migrationBuilder.Sql("ALTER TABLE `ShlDevice` DROP INDEX IF EXISTS `IX_ShlDevice_ShlDeviceTypeID`;");
            migrationBuilder.CreateIndex(
                name: "IX_ShlDevice_ShlDeviceTypeID",
                table: "ShlDevice",
                column: "ShlDeviceTypeID");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "ShlDeviceType");

            migrationBuilder.DropIndex(
                name: "IX_ShlDevice_ShlDeviceTypeID",
                table: "ShlDevice");
        }
    }
}
