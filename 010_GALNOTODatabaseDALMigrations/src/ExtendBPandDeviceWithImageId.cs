/*
 * Adds an ImageId column to the BP table and nullable DeviceImageId columns to Device and
 * DeviceType, as an Entity Framework Core migration for GalnotoEntities. Up adds and fills the BP
 * column, then indexes it and links it to Images. Down drops the key and index before the columns.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
[DbContext(typeof(GalnotoEntities))]
[Migration("20240103132637_ExtendBPandDeviceWithImageId")]
public partial class ExtendBPandDeviceWithImageId : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The column is not nullable and has a default of 0, so every existing BP row gets 0 when
        // it is added.
        migrationBuilder.AddColumn<int>(
            name: "ImageId",
            table: "BP",
            type: "int",
            nullable: false,
            defaultValue: 0);

        // Writes 0 into ImageId for the BP row with Id 13; rows 1 and 4 get the same update below.
        migrationBuilder.UpdateData(
            table: "BP",
            keyColumn: "Id",
            keyValue: 13,
            column: "ImageId",
            value: 0);

        migrationBuilder.UpdateData(
            table: "BP",
            keyColumn: "Id",
            keyValue: 1,
            column: "ImageId",
            value: 0);

        // The index is not unique, so many BP rows can point to the same image.
        migrationBuilder.CreateIndex(
            name: "IX_BP_ImageId",
            table: "BP",
            column: "ImageId",
            unique: false);

        // This column is nullable with no default, so existing Device rows hold NULL, and no index
        // or key is added for it.
        migrationBuilder.AddColumn<int>(
            name: "DeviceImageId",
            table: "Device",
            type: "int",
            nullable: true);

        migrationBuilder.UpdateData(
            table: "BP",
            keyColumn: "Id",
            keyValue: 4,
            column: "ImageId",
            value: 0);

        migrationBuilder.AddColumn<int>(
            name: "DeviceImageId",
            table: "DeviceType",
            type: "int",
            nullable: true);

        // When an Images row is deleted, the BP rows that point to it have ImageId set back to its
        // default of 0.
        migrationBuilder.AddForeignKey(
            name: "FK_BP_Images_ImageId",
            table: "BP",
            column: "ImageId",
            principalTable: "Images",
            principalColumn: "Id",
            onUpdate: ReferentialAction.NoAction,
            onDelete: ReferentialAction.SetDefault);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // The foreign key and the index must be removed before the BP ImageId column they cover
        // can be dropped.
        migrationBuilder.DropForeignKey(
            name: "FK_BP_Images_ImageId",
            table: "BP");

        migrationBuilder.DropIndex(
            name: "IX_BP_ImageId",
            table: "BP");

        migrationBuilder.DropColumn(
            name: "DeviceImageId",
            table: "Device");

        migrationBuilder.DropColumn(
            name: "ImageId",
            table: "BP");

        migrationBuilder.DropColumn(
            name: "DeviceImageId",
            table: "DeviceType");
    }
}
