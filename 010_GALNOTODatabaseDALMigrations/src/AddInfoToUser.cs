/*
 * Adds two foreign keys when applied and removes them when reverted, linking user info rows to
 * users and value annotations to devices. Down drops each constraint by the same name Up gives it,
 * so the names in both methods must stay in step.
 */
using GALNOTO.Database.DAL.Models;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(YouviEntities))]
    [Migration("20240108154414_AddInfoToUser")]
    public partial class AddInfoToUser : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Every non-null UserId already in shl_user_info must match a shl_user Id, or creating
            // this constraint fails; no onDelete is given, so deletes are not cascaded.
            migrationBuilder.AddForeignKey(
                name: "FK_shl_user_info_shl_user_UserId",
                table: "shl_user_info",
                column: "UserId",
                principalTable: "shl_user",
                principalColumn: "Id");

            // The same rule applies to DeviceId against shl_device.
            migrationBuilder.AddForeignKey(
                name: "FK_shl_value_annotations_shl_device_DeviceId",
                table: "shl_value_annotations",
                column: "DeviceId",
                principalTable: "shl_device",
                principalColumn: "Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropForeignKey(
                name: "FK_shl_user_info_shl_user_UserId",
                table: "shl_user_info");

            migrationBuilder.DropForeignKey(
                name: "FK_shl_value_annotations_shl_device_DeviceId",
                table: "shl_value_annotations");
        }
    }
}
