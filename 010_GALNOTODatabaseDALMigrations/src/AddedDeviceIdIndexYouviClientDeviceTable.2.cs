/*
 * Adds a unique index on the device_id column of youvi_client_device when the migration is
 * applied, and drops it when the migration is reverted.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using TaldaLor.Common.Utils.CommonLogging;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(YouviEntities))]
    [Migration("20230602122826_AddedDeviceIdIndexYouviClientDeviceTable")]
    public partial class AddedDeviceIdIndexYouviClientDeviceTable : Migration
    {

        static readonly LogManagerFactory log = LogManager.GetLogger<AddedDeviceIdIndexYouviClientDeviceTable>();


        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the index is unique, applying it fails if the table already holds two rows
            // with the same device_id. Afterwards, inserts with a duplicate device_id are
            // rejected.
            migrationBuilder.CreateIndex(
                name: "deviceId_UNIQUE",
                table: "youvi_client_device",
                column: "device_id",
                unique: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The name and table must match those used in Up so that reverting removes exactly the
            // index Up created.
            migrationBuilder.DropIndex(
                name: "deviceId_UNIQUE",
                table: "youvi_client_device");
        }
    }
}
