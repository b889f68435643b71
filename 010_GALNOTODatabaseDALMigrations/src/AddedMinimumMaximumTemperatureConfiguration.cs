/*
 * Adds daily minimum and maximum temperature columns to tblDevice and tblShlDevice, creates the
 * tblShl table, and copies every tblShlDevice row into tblDevice with raw MySQL statements.
 * Operations run in the order they are added to the builder. The columns must therefore exist
 * before the INSERT names them, and the two UPDATE statements run after the copy so they also
 * cover the new rows. Down drops the table and the four columns but leaves the copied device rows
 * in place.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20250619225213_AddedMinimumMaximumTemperatureConfiguration")]
    public partial class AddedMinimumMaximumTemperatureConfiguration : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so the 0.0 default is what fills every row that already
            // exists in tblDevice.
            migrationBuilder.AddColumn<double>(
                name: "MaximumTemperatureK24d",
                table: "tblDevice",
                type: "double",
                nullable: false,
                defaultValue: 0.0);

            migrationBuilder.AddColumn<double>(
                name: "MinimumTemperatureK24d",
                table: "tblDevice",
                type: "double",
                nullable: false,
                defaultValue: 0.0);

            // tblShlDevice gets the same pair of columns, so both device tables share this shape.
            migrationBuilder.AddColumn<double>(
                name: "MaximumTemperatureK24d",
                table: "tblShlDevice",
                type: "double",
                nullable: false,
                defaultValue: 0.0);

            migrationBuilder.AddColumn<double>(
                name: "MinimumTemperatureK24d",
                table: "tblShlDevice",
                type: "double",
                nullable: false,
                defaultValue: 0.0);

            // ShlGuid is capped at varchar(128) because it serves as the primary key, while Type
            // and Description stay unbounded longtext.
            migrationBuilder.CreateTable(
                name: "tblShl",
                columns: table => new
                {
                    ShlGuid = table.Column<string>(type: "varchar(128)", nullable: false)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Type = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4"),
                    Description = table.Column<string>(type: "longtext", nullable: true)
                        .Annotation("MySql:CharSet", "utf8mb4")
                },
                constraints: table =>
                {
                    // MySQL always names a primary key PRIMARY, so this name matches what the
                    // server reports.
                    table.PrimaryKey("PRIMARY", x => x.ShlGuid);
                })
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each copied row starts inactive, with its Vendor as Name and its Description as
            // Remark. The later Active update then takes the value from the tblShlDevice row that
            // has the same ShlGuid.
            migrationBuilder.Sql("INSERT INTO tblDevice (ValueOffset, Value, ShlGuid, GroupGuid, LocalAccessData, Active, Name, Remark, CreatedDate, ModifiedDate, StorageIntervall, StorageCondition, StorageConditionValue, LocalGroupGuid, ObservationIntervall, IsGlobalObisEnabled, MaximumTemperatureK24d, MinimumTemperatureK24d) SELECT 0, 0, ShlGuid, NULL, LocalAccessData, false, Vendor, Description, CreatedDate, ModifiedDate, 0, \"_\", 0, 0, 0, false, 1.2, 1.1 from tblShlDevice");
            // The subqueries match on ShlGuid alone, so if several tblShlDevice rows share a
            // ShlGuid, MySQL rejects the update because a subquery returns more than one row.
            // Devices with no matching ShlGuid keep their values in both columns.
            migrationBuilder.Sql("UPDATE tblDevice dev set Onenew = ( SELECT Concat(\"token-\",id) as One FROM `tblShlDevice` where ShlGuid = dev.ShlGuid), Twonew = ( SELECT Concat(\"token-\",id) as One FROM `tblShlDevice` where ShlGuid = dev.ShlGuid) where exists (select 1 from `tblShlDevice` shl where shl.ShlGuid = dev.ShlGuid)");

            // Runs over all of tblDevice, not only the copied rows; a device with no matching
            // tblShlDevice row keeps its Active value.
            migrationBuilder.Sql("Update tblDevice dev set Active = (select Active from tblShlDevice shlDev where shlDev.ShlGuid = dev.ShlGuid) where exists (select 1 from tblShlDevice shl where shl.ShlGuid = dev.ShlGuid)");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down undoes the schema changes only; rows inserted by Up stay in tblDevice after
            // their two temperature columns are dropped.
            migrationBuilder.DropTable(
                name: "tblShl");

            migrationBuilder.DropColumn(
                name: "MaximumTemperatureK24d",
                table: "tblDevice");

            migrationBuilder.DropColumn(
                name: "MinimumTemperatureK24d",
                table: "tblDevice");

            // On tblShlDevice the minimum column is dropped before the maximum one, the reverse of
            // tblDevice above. The order has no effect because each drop is independent.
            migrationBuilder.DropColumn(
                name: "MinimumTemperatureK24d",
                table: "tblShlDevice");

            migrationBuilder.DropColumn(
                name: "MaximumTemperatureK24d",
                table: "tblShlDevice");
        }
    }
}
