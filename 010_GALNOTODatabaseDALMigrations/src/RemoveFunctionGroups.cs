/*
 * Up drops the old device-to-functiongroups link and adds foreign keys from device.UnitId and
 * channel.UnitId to unit.Id. It then drops the functiongroups table and the device.FunctionGroup
 * column. Down removes the two unit keys and restores the FunctionGroup column with its index and
 * key.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
public partial class RemoveFunctionGroups : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The foreign key is dropped before its index, because MySQL refuses to drop an index that
        // a foreign key still uses.
        migrationBuilder.DropForeignKey(
            name: "FK_FunctionGroup",
            table: "device");

        migrationBuilder.DropIndex(
            name: "FK_FunctionGroup_idx",
            table: "device");

        // Every UnitId value in device, and below in channel, must match an existing unit.Id when
        // these keys are added.
        migrationBuilder.AddForeignKey(
            name: "FK_Unit",
            table: "device",
            column: "UnitId",
            principalTable: "unit",
            principalColumn: "Id",
            onDelete: ReferentialAction.Restrict);

        migrationBuilder.AddForeignKey(
            name: "FK_Channel_Unit_UnitId",
            table: "channel",
            column: "UnitId",
            principalTable: "unit",
            principalColumn: "Id",
            onDelete: ReferentialAction.Restrict);

        // The table can only be dropped after the key referencing it is gone, as MySQL refuses to
        // drop a referenced table.
        migrationBuilder.DropTable(
            name: "functiongroups");

        migrationBuilder.DropColumn(
            name: "FunctionGroup",
            table: "device");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropForeignKey(
            name: "FK_Unit",
            table: "device");

        migrationBuilder.DropForeignKey(
            name: "FK_Channel_Unit_UnitId",
            table: "channel");

        // The column is nullable, so existing rows get NULL; the earlier group assignments are not
        // restored.
        migrationBuilder.AddColumn<uint>(
            name: "FunctionGroup",
            table: "device",
            type: "int unsigned",
            nullable: true)
            .Annotation("MySql:CharSet", "utf8mb4");

        // The index is created before the key that uses it.
        migrationBuilder.CreateIndex(
            name: "FK_FunctionGroup_idx",
            table: "device",
            column: "FunctionGroup");

        migrationBuilder.AddForeignKey(
            name: "FK_FunctionGroup",
            table: "device",
            column: "FunctionGroup",
            principalTable: "functiongroups",
            principalColumn: "id",
            onDelete: ReferentialAction.Restrict);
    }
}
