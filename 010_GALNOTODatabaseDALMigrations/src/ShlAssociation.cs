/*
 * Removes the three optional references from group_default_defaults to area_default_areas,
 * device_default_devices and product_default_products, and moves the row 39 stamp forward. Up
 * drops each link in three stages: keys first, then their indexes, then the columns. Down rebuilds
 * them in the reverse stages and restores the stamp that ShlGroupPanel.Up writes. Up discards the
 * referenced ids, and they come back as null.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class ShlAssociation : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The keys are dropped before the indexes because MySQL will not drop an index a
            // foreign key still relies on. Names ending in ~ are shortened forms and must match
            // the stored constraint names exactly.
            migrationBuilder.DropForeignKey(
                name: "FK_group_default_defaults_area_default_areas_defaultarea1id",
                table: "group_default_defaults");

            migrationBuilder.DropForeignKey(
                name: "FK_group_default_defaults_device_default_devices_defaultdevic~",
                table: "group_default_defaults");

            migrationBuilder.DropForeignKey(
                name: "FK_group_default_defaults_product_default_products_defaultpro~",
                table: "group_default_defaults");

            // With the keys gone, these indexes serve only the columns removed below.
            migrationBuilder.DropIndex(
                name: "IX_group_default_defaults_DefaultArea1Id",
                table: "group_default_defaults");

            migrationBuilder.DropIndex(
                name: "IX_group_default_defaults_DefaultDevice1Id",
                table: "group_default_defaults");

            migrationBuilder.DropIndex(
                name: "IX_group_default_defaults_DefaultProduct1Id",
                table: "group_default_defaults");

            // Dropping the columns discards every stored reference; no data is moved elsewhere.
            migrationBuilder.DropColumn(
                name: "DefaultArea1Id",
                table: "group_default_defaults");

            migrationBuilder.DropColumn(
                name: "DefaultDevice1Id",
                table: "group_default_defaults");

            migrationBuilder.DropColumn(
                name: "DefaultProduct1Id",
                table: "group_default_defaults");

            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 2, 19, 10, 0, 36, 977, DateTimeKind.Unspecified).AddTicks(2462));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The columns are re-added as nullable ints with no default, so every row reads null
            // and the keys added below accept them.
            migrationBuilder.AddColumn<int>(
                name: "DefaultArea1Id",
                table: "group_default_defaults",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "DefaultDevice1Id",
                table: "group_default_defaults",
                type: "int",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "DefaultProduct1Id",
                table: "group_default_defaults",
                type: "int",
                nullable: true);

            // This touches only database_version, so its place between the columns and the indexes
            // has no effect on the schema.
            migrationBuilder.UpdateData(
                table: "database_version",
                keyColumn: "configversion",
                keyValue: 39,
                column: "lastsaved",
                value: new DateTime(2025, 2, 4, 9, 6, 23, 653, DateTimeKind.Unspecified).AddTicks(5066));

            // The indexes are created before the keys so each key uses its named index instead of
            // MySQL creating its own.
            migrationBuilder.CreateIndex(
                name: "IX_group_default_defaults_DefaultArea1Id",
                table: "group_default_defaults",
                column: "DefaultArea1Id");

            migrationBuilder.CreateIndex(
                name: "IX_group_default_defaults_DefaultDevice1Id",
                table: "group_default_defaults",
                column: "DefaultDevice1Id");

            migrationBuilder.CreateIndex(
                name: "IX_group_default_defaults_DefaultProduct1Id",
                table: "group_default_defaults",
                column: "DefaultProduct1Id");

            // SetNull clears a group default's reference when the area default it points at is
            // deleted, so the column must stay nullable. The two keys below behave the same way
            // for device and product defaults.
            migrationBuilder.AddForeignKey(
                name: "FK_group_default_defaults_area_default_areas_defaultarea1id",
                table: "group_default_defaults",
                column: "DefaultArea1Id",
                principalTable: "area_default_areas",
                principalColumn: "id",
                onDelete: ReferentialAction.SetNull);

            migrationBuilder.AddForeignKey(
                name: "FK_group_default_defaults_device_default_devices_defaultdevic~",
                table: "group_default_defaults",
                column: "DefaultDevice1Id",
                principalTable: "device_default_devices",
                principalColumn: "id",
                onDelete: ReferentialAction.SetNull);

            migrationBuilder.AddForeignKey(
                name: "FK_group_default_defaults_product_default_products_defaultpro~",
                table: "group_default_defaults",
                column: "DefaultProduct1Id",
                principalTable: "product_default_products",
                principalColumn: "id",
                onDelete: ReferentialAction.SetNull);
        }
    }
}
