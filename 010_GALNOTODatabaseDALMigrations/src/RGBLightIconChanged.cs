/*
 * Entity Framework Core data migration that changes one seeded value: applying it sets the
 * IconReference of the DeviceModel row with key 1 to "lamp_rgb", and reverting it sets that column
 * back to "curtain_drive", leaving the schema untouched.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20231220095414_RGBLightIconChanged")]
    public partial class RGBLightIconChanged : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only the row whose DeviceModelId equals 1 is updated, and a null schema means the
            // default schema.
            migrationBuilder.UpdateData(
                table: "DeviceModel",
                keyColumn: "DeviceModelId",
                keyValue: 1,
                column: "IconReference",
                value: "lamp_rgb",
                schema: null);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down mirrors Up on the same row and column, so rolling back restores the icon value
            // that Up replaced.
            migrationBuilder.UpdateData(
                table: "DeviceModel",
                keyColumn: "DeviceModelId",
                keyValue: 1,
                column: "IconReference",
                value: "curtain_drive",
                schema: null);
        }
    }
}
