/*
 * Migration that adds per-device user permissions to the MySQL schema. Up creates a lookup table
 * of permission types and a table that grants a type to a user on a device instance. It then seeds
 * three types, adds one channel type row and indexes the grant columns. Down reverses these steps.
 * The lookup table is created first because the grant table's foreign key needs it, and Down drops
 * the two tables in the opposite order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(GalnotoEntities))]
[Migration("20230925105942_AddedUserPermissionsForDevice")]
public partial class AddedUserPermissionsForDevice : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Lookup table whose id is an auto-increment identity column, although the seed rows below
        // supply their ids explicitly.
        migrationBuilder.CreateTable(
            name: "DeviceUserPermissionType",
            columns: table => new
            {
                DeviceUserPermissionTypeId = table.Column<int>(type: "int", nullable: false)
                    .Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                DeviceUserPermissionName = table.Column<string>(type: "varchar(30)", maxLength: 30, nullable: false)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_DeviceUserPermissionType", x => x.DeviceUserPermissionTypeId);
            });

        migrationBuilder.CreateTable(
            name: "DeviceUserPermission",
            columns: table => new
            {
                DeviceInstanceId = table.Column<int>(type: "int", nullable: false),
                UserId = table.Column<int>(type: "int", nullable: false),
                DeviceUserPermissionTypeId = table.Column<int>(type: "int", nullable: false)
            },
            constraints: table =>
            {
                // The composite key allows one permission row per device and user pair, so a user
                // holds a single permission type on a given device and a second grant for the same
                // pair is rejected.
                table.PrimaryKey("PK_DeviceUserPermission", x => new { x.DeviceInstanceId, x.UserId });
                // Deleting a device instance also deletes every permission row for that device.
                table.ForeignKey(
                    name: "FK_DeviceUserPermission_DeviceInstance_DeviceInstanceId",
                    column: x => x.DeviceInstanceId,
                    principalTable: "DeviceInstance",
                    principalColumn: "DeviceInstanceId",
                    onDelete: ReferentialAction.Cascade);
                // The constraint name ends in a tilde because it is shortened to fit MySQL's
                // identifier length limit. Deleting a permission type cascades to every grant that
                // uses it.
                table.ForeignKey(
                    name: "FK_DeviceUserPermission_DeviceUserPermissionType_DeviceUserPerm~",
                    column: x => x.DeviceUserPermissionTypeId,
                    principalTable: "DeviceUserPermissionType",
                    principalColumn: "DeviceUserPermissionTypeId",
                    onDelete: ReferentialAction.Cascade);
                // Deleting a user removes that user's grants on every device.
                table.ForeignKey(
                    name: "FK_DeviceUserPermission_User_UserId",
                    column: x => x.UserId,
                    principalTable: "User",
                    principalColumn: "UserId",
                    onDelete: ReferentialAction.Cascade);
            });

        // Explicit ids give these seed rows the same keys on every database the migration runs on.
        migrationBuilder.InsertData(
            table: "DeviceUserPermissionType",
            columns: new[] { "DeviceUserPermissionTypeId", "DeviceUserPermissionName" },
            values: new object[,]
            {
                { 1, "read" },
                { 2, "read/write" },
                { 3, "admin" }
            });

        // Adds channel type 16 with a null channel name under change type 1, and Down removes it
        // by that key.
        migrationBuilder.InsertData(
            table: "DeviceValueChangeChannelType",
            columns: new[] { "DeviceValueChangeChannelTypeId", "DeviceValueChangeChannelName", "DeviceValueChangeChannelTypeName", "DeviceValueChangeTypeId" },
            values: new object[] { 16, null, "LampDimmerState 3 Value", 1 });

        // Each foreign key column gets its own index, so permissions can be looked up by device,
        // by type or by user.
        migrationBuilder.CreateIndex(
            name: "deviceUserPermission_DeviceInstanceIdIDX",
            table: "DeviceUserPermission",
            column: "DeviceInstanceId");

        migrationBuilder.CreateIndex(
            name: "deviceUserPermission_DeviceUserPermissionTypeIdIDX",
            table: "DeviceUserPermission",
            column: "DeviceUserPermissionTypeId");

        migrationBuilder.CreateIndex(
            name: "deviceUserPermission_UserIdIDX",
            table: "DeviceUserPermission",
            column: "UserId");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // The grant table is dropped first because its foreign key references the type table, and
        // dropping the type table first would fail.
        migrationBuilder.DropTable(
            name: "DeviceUserPermission");

        migrationBuilder.DropTable(
            name: "DeviceUserPermissionType");

        // Removes only the channel type row added in Up, matched by its key 16.
        migrationBuilder.DeleteData(
            table: "DeviceValueChangeChannelType",
            keyColumn: "DeviceValueChangeChannelTypeId",
            keyValue: 16);
    }
}
