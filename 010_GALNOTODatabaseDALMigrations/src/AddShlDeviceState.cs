/*
 * Moves the HasError flag off shldevice into a new shldevicestate table, makes shldevice.Height
 * nullable, and recreates the steptemplateparameter foreign key with cascading delete. Down
 * reverses each step and restores the key with restricted delete. In both directions the foreign
 * key is dropped first and re-added last.
 */
using System;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

public partial class AddShlDeviceState : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Dropped before the schema changes and re-added at the end of Up with a new delete rule.
        migrationBuilder.DropForeignKey(
            name: "FK_steptemplateparameter_steptemplate",
            table: "steptemplateparameter");

        // Existing HasError values are discarded. None are copied into shldevicestate, which
        // starts empty.
        migrationBuilder.DropColumn(
            name: "HasError",
            table: "shldevice");

        // Height becomes nullable; Down makes it required again with a default of ulong.MaxValue (the unsigned form of -1).
        migrationBuilder.AlterColumn<ulong>(
            name: "Height",
            table: "shldevice",
            nullable: true,
            oldClrType: typeof(ulong),
            oldType: "bigint unsigned");

        // FirmwareVersion (20) and SearchReport (5) are non-Unicode strings, and every column
        // except ID accepts NULL.
        migrationBuilder.CreateTable(
            name: "shldevicestate",
            columns: table => new
            {
                ID = table.Column<int>(nullable: false)
                    .Annotation("MySQL:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
                FirmwareVersion = table.Column<string>(unicode: false, maxLength: 20, nullable: true),
                HasError = table.Column<bool>(nullable: true),
                SearchStarted = table.Column<DateTime>(nullable: true),
                SearchReport = table.Column<string>(unicode: false, maxLength: 5, nullable: true)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_shldevicestate", x => x.ID);
            });

        // With Cascade, deleting a steptemplate row also deletes its steptemplateparameter rows,
        // whereas the Restrict rule used by Down blocks that delete.
        migrationBuilder.AddForeignKey(
            name: "FK_steptemplateparameter_steptemplate",
            table: "steptemplateparameter",
            column: "StepTemplateId",
            principalTable: "steptemplate",
            principalColumn: "ID",
            onDelete: ReferentialAction.Cascade);
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropForeignKey(
            name: "FK_steptemplateparameter_steptemplate",
            table: "steptemplateparameter");

        migrationBuilder.DropTable(
            name: "shldevicestate");

        // The column is recreated empty, so every shldevice row has a NULL HasError after
        // rollback.
        migrationBuilder.AddColumn<bool>(
            name: "HasError",
            table: "shldevice",
            type: "tinyint(1)",
            nullable: true);

        migrationBuilder.AlterColumn<ulong>(
            name: "Height",
            table: "shldevice",
            type: "bigint unsigned",
            nullable: false,
            defaultValue: ulong.MaxValue,
            oldClrType: typeof(ulong),
            oldNullable: true);

        // Restrict rejects deleting a steptemplate that still has parameter rows.
        migrationBuilder.AddForeignKey(
            name: "FK_steptemplateparameter_steptemplate",
            table: "steptemplateparameter",
            column: "StepTemplateId",
            principalTable: "steptemplate",
            principalColumn: "ID",
            onDelete: ReferentialAction.Restrict);
    }
}
