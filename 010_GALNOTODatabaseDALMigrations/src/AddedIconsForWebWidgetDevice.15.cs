/*
 * Adds nine foreign key constraints between existing device-schema tables when migrated up, and
 * removes the same nine by name when rolled back. No columns or tables are created here, so each
 * referencing column and each principal GUID column must already exist before Up runs. Every
 * constraint uses Restrict, so the database rejects deleting a referenced row while any dependent
 * row still points at it.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(YouviEntities))]
[Migration("20250707140706_AddedIconsForWebWidgetDevice")]
public partial class AddedIconsForWebWidgetDevice : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Once added, every non-null ClientDeviceValue_GUID in DeviceValueChange must equal some
        // ClientDeviceValue.GUID; rows already holding an unmatched value make this step fail in
        // the database.
        migrationBuilder.AddForeignKey(
            name: "DeviceValueChange_fk_19",
            table: "DeviceValueChange",
            column: "ClientDeviceValue_GUID",
            principalTable: "ClientDeviceValue",
            principalColumn: "GUID",
            onDelete: ReferentialAction.Restrict);

        migrationBuilder.AddForeignKey(
            name: "DeviceValueChange_fk_21",
            table: "DeviceValueChange",
            column: "Device_GUID",
            principalTable: "Device",
            principalColumn: "GUID",
            onDelete: ReferentialAction.Restrict);

        migrationBuilder.AddForeignKey(
            name: "fk_DeviceConfigEntry_DeviceConfig1",
            table: "DeviceConfigEntry",
            column: "DeviceConfig_GUID",
            principalTable: "DeviceConfig",
            principalColumn: "GUID",
            onDelete: ReferentialAction.Restrict);

        // This and the next three constraints point Device back at Device itself, so each of these
        // columns holds the GUID of another Device row; with Restrict, a Device referenced this
        // way cannot be deleted until the referencing row clears or changes its column.
        migrationBuilder.AddForeignKey(
            name: "fk_DemoModedata_Device1",
            table: "Device",
            column: "DemoModeData_GUID",
            principalTable: "Device",
            principalColumn: "GUID",
            onDelete: ReferentialAction.Restrict);

        migrationBuilder.AddForeignKey(
            name: "fk_DeviceDriverFeatures_Device1",
            table: "Device",
            column: "DeviceDriverFeatures_GUID",
            principalTable: "Device",
            principalColumn: "GUID",
            onDelete: ReferentialAction.Restrict);

        migrationBuilder.AddForeignKey(
            name: "fk_Device_ClassBased1",
            table: "Device",
            column: "ClassBasedDevice_GUID",
            principalTable: "Device",
            principalColumn: "GUID",
            onDelete: ReferentialAction.Restrict);

        migrationBuilder.AddForeignKey(
            name: "fk_Device_Device_ChildDevices",
            table: "Device",
            column: "ChildDevicesDevice_GUID",
            principalTable: "Device",
            principalColumn: "GUID",
            onDelete: ReferentialAction.Restrict);

        // Only PayloadDeviceConfigCommand_GUID values are checked against
        // DeviceConfigCommand.GUID; the column name and the principal table name need not match.
        migrationBuilder.AddForeignKey(
            name: "DeviceConfigCommandsPayload_fk_60",
            table: "DeviceConfigCommandsPayload",
            column: "PayloadDeviceConfigCommand_GUID",
            principalTable: "DeviceConfigCommand",
            principalColumn: "GUID",
            onDelete: ReferentialAction.Restrict);

        // Despite the column name, the principal here is the Device table, so HederarString rows
        // reference Device GUIDs.
        migrationBuilder.AddForeignKey(
            name: "fk_HederarString_DemoModeData1",
            table: "HederarString",
            column: "DemoModeData_GUID",
            principalTable: "Device",
            principalColumn: "GUID",
            onDelete: ReferentialAction.Restrict);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Down drops by the exact names Up used; renaming a constraint in one method without the
        // other leaves rollback looking for a key that does not exist.
        migrationBuilder.DropForeignKey(
            name: "DeviceValueChange_fk_19",
            table: "DeviceValueChange");

        migrationBuilder.DropForeignKey(
            name: "DeviceValueChange_fk_21",
            table: "DeviceValueChange");

        migrationBuilder.DropForeignKey(
            name: "fk_DeviceConfigEntry_DeviceConfig1",
            table: "DeviceConfigEntry");

        migrationBuilder.DropForeignKey(
            name: "fk_DemoModedata_Device1",
            table: "Device");

        migrationBuilder.DropForeignKey(
            name: "fk_DeviceDriverFeatures_Device1",
            table: "Device");

        migrationBuilder.DropForeignKey(
            name: "fk_Device_ClassBased1",
            table: "Device");

        migrationBuilder.DropForeignKey(
            name: "fk_Device_Device_ChildDevices",
            table: "Device");

        migrationBuilder.DropForeignKey(
            name: "DeviceConfigCommandsPayload_fk_60",
            table: "DeviceConfigCommandsPayload");

        // Dropping removes only the constraints; the referencing columns and their data stay in
        // place.
        migrationBuilder.DropForeignKey(
            name: "fk_HederarString_DemoModeData1",
            table: "HederarString");
    }
}
