using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

#pragma warning disable CS8618

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20220920071335_AddDeviceActionForDranenia")]
    public partial class AddDeviceActionForDranenia : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Adds exactly one link row, pairing device type 188 with action 319; no other rows
            // change.
            migrationBuilder.InsertData(
                table: "YDeviceType_DeviceAction",
                columns: new[] { "FK_YOUVIDeviceTypeID", "FK_YOUVIDeviceActionID" },
                values: new object[] { 188, 319 });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Keyed on both the device type and the action, so reverting deletes only the
            // single row pairing type 188 with action 319 that Up added.
            migrationBuilder.DeleteData(
                table: "YDeviceType_DeviceAction",
                keyColumns: new[] { "FK_YOUVIDeviceTypeID", "FK_YOUVIDeviceActionID" },
                keyValues: new object[] { 188, 319 });
        }
    }
}
