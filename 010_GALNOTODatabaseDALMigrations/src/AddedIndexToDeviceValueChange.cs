/*
 * Adds two single-column indexes on the device value change table when applied and drops them by
 * name when reverted, for lookups and range scans by change time and by device.
 */
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(YouviEntities))]
    [Migration("20240322153605_AddedIndexToDeviceValueChange")]
    public partial class AddedIndexToDeviceValueChange : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // No unique flag is set, so repeated timestamps stay allowed; the index serves
            // ordering and filtering by changed_on.
            migrationBuilder.CreateIndex(
                name: "IX_shl_device_value_change_changed_on",
                table: "shl_device_value_change",
                column: "changed_on");

            // Also non-unique, so a device may have any number of change rows.
            migrationBuilder.CreateIndex(
                name: "IX_shl_device_value_change_device_id",
                table: "shl_device_value_change",
                column: "device_id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropIndex(
                name: "IX_shl_device_value_change_changed_on",
                table: "shl_device_value_change");

            migrationBuilder.DropIndex(
                name: "IX_shl_device_value_change_device_id",
                table: "shl_device_value_change");
        }
    }
}
