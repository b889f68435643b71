/*
 * Adds a non-null has_error flag to shl_device and rewrites the instance_of value of device_config
 * seed rows 1, 3 and 6. Up writes each value as a type name and assembly name separated by a comma
 * and a space, and Down writes the same pair with no space. Both directions touch only these three
 * rows, and they match them by device_config_uid.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GALNOTO.Database.DAL.Models.YouviEntities))]
    [Migration("20210628104309_AddHasErrorToShlDevice")]
    public partial class AddHasErrorToShlDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The sbyte CLR type is stored as tinyint unsigned. The column is non-null with a
            // default of 0, so every existing shl_device row reads 0 once the column exists.
            migrationBuilder.AddColumn<sbyte>(
                name: "has_error",
                table: "shl_device",
                type: "tinyint unsigned",
                nullable: false,
                defaultValue: (sbyte)0);

            // Only the instance_of column of this row changes, and only its text is rewritten. The
            // row's other columns stay the same.
            migrationBuilder.UpdateData(
                table: "device_config",
                keyColumn: "device_config_uid",
                keyValue: 1,
                column: "instance_of",
                value: "YOUVI.SHL.ShlDevice, YOUVI.SHL");

            // Row 3 gets the same treatment as row 1, with a different type name.
            migrationBuilder.UpdateData(
                table: "device_config",
                keyColumn: "device_config_uid",
                keyValue: 3,
                column: "instance_of",
                value: "YOUVI.SHL.ShlLightDevice, YOUVI.SHL");

            // Row 6 is the last of the three rows that Up rewrites.
            migrationBuilder.UpdateData(
                table: "device_config",
                keyColumn: "device_config_uid",
                keyValue: 6,
                column: "instance_of",
                value: "YOUVI.SHL.ShlSceneDevice, YOUVI.SHL");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored error flag, so a later Up starts them all
            // again at 0.
            migrationBuilder.DropColumn(
                name: "has_error",
                table: "shl_device");

            // This puts back the form with no space after the comma, so the text no longer matches
            // what Up wrote.
            migrationBuilder.UpdateData(
                table: "device_config",
                keyColumn: "device_config_uid",
                keyValue: 1,
                column: "instance_of",
                value: "YOUVI.SHL.ShlDevice,YOUVI.SHL");

            migrationBuilder.UpdateData(
                table: "device_config",
                keyColumn: "device_config_uid",
                keyValue: 3,
                column: "instance_of",
                value: "YOUVI.SHL.ShlLightDevice,YOUVI.SHL");

            migrationBuilder.UpdateData(
                table: "device_config",
                keyColumn: "device_config_uid",
                keyValue: 6,
                column: "instance_of",
                value: "YOUVI.SHL.ShlSceneDevice,YOUVI.SHL");
        }
    }
}
