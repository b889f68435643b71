/*
 * Turns Settings from a bare Key/Value pair into a row that describes where a value lives, and
 * removes the Projects table. Up drops the KnxProtocols foreign key on Key and drops Projects. It
 * then renames Key and Value to ExpectedValue and DataType, adds ten columns, and puts the foreign
 * key back on the renamed column. Down runs the same steps backwards: it drops the new foreign key
 * and the added columns, renames the columns and index back, recreates Projects empty and restores
 * the original foreign key on Key.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddDeviceSettingsToShelly : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The foreign key is removed before Key is renamed. It is added again at the end of Up
            // under a name built from ExpectedValue, so the constraint name keeps following its
            // column.
            migrationBuilder.DropForeignKey(
                name: "FK_Settings_KnxProtocols_Key",
                table: "Settings");

            // Dropping Projects discards all its rows; Down can only recreate the table empty.
            migrationBuilder.DropTable(
                name: "Projects");

            // Only the name changes; the column keeps its type and its existing values.
            migrationBuilder.RenameColumn(
                name: "Value",
                table: "Settings",
                newName: "DataType");

            migrationBuilder.RenameColumn(
                name: "Key",
                table: "Settings",
                newName: "ExpectedValue");

            // The index on Key follows the column to its new name; its definition is unchanged.
            migrationBuilder.RenameIndex(
                name: "IX_Settings_Key",
                table: "Settings",
                newName: "IX_Settings_ExpectedValue");

            // Each string column added here is a nullable varchar(255) in utf8mb4, so rows already
            // in Settings get NULL in it.
            migrationBuilder.AddColumn<string>(
                name: "ForeignKeyName",
                table: "Settings",
                type: "varchar(255)",
                maxLength: 255,
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "JsonPath",
                table: "Settings",
                type: "varchar(255)",
                maxLength: 255,
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "Name",
                table: "Settings",
                type: "varchar(255)",
                maxLength: 255,
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "PrimaryKeyColumn",
                table: "Settings",
                type: "varchar(255)",
                maxLength: 255,
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            // Each int column added here is non-nullable with default 0, so existing rows get 0.
            // For example, a row present before Up has PrimaryKeyValue 0, SubPrimaryKeyValue 0 and
            // ValueIndentifier 0 afterwards.
            migrationBuilder.AddColumn<int>(
                name: "PrimaryKeyValue",
                table: "Settings",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<string>(
                name: "SubPrimaryKeyColumn",
                table: "Settings",
                type: "varchar(255)",
                maxLength: 255,
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<int>(
                name: "SubPrimaryKeyValue",
                table: "Settings",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<string>(
                name: "TableNameForPrimaryKey",
                table: "Settings",
                type: "varchar(255)",
                maxLength: 255,
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<string>(
                name: "TableForSubPrimaryKey",
                table: "Settings",
                type: "varchar(255)",
                maxLength: 255,
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");

            migrationBuilder.AddColumn<int>(
                name: "ValueIndentifier",
                table: "Settings",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // With Restrict, deleting a KnxProtocols row is refused while any Settings row holds
            // its ID in ExpectedValue. A NULL ExpectedValue is not checked.
            migrationBuilder.AddForeignKey(
                name: "FK_Settings_KnxProtocols_ExpectedValue",
                table: "Settings",
                column: "ExpectedValue",
                principalTable: "KnxProtocols",
                principalColumn: "ID",
                onDelete: ReferentialAction.Restrict);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key goes first so that ExpectedValue can be renamed back to Key later in
            // Down.
            migrationBuilder.DropForeignKey(
                name: "FK_Settings_KnxProtocols_ExpectedValue",
                table: "Settings");

            // Dropping the ten added columns discards whatever the Settings rows stored in them.
            migrationBuilder.DropColumn(
                name: "ForeignKeyName",
                table: "Settings");

            migrationBuilder.DropColumn(
                name: "JsonPath",
                table: "Settings");

            migrationBuilder.DropColumn(
                name: "Name",
                table: "Settings");

            migrationBuilder.DropColumn(
                name: "PrimaryKeyColumn",
                table: "Settings");

            migrationBuilder.DropColumn(
                name: "PrimaryKeyValue",
                table: "Settings");

            migrationBuilder.DropColumn(
                name: "SubPrimaryKeyColumn",
                table: "Settings");

            migrationBuilder.DropColumn(
                name: "SubPrimaryKeyValue",
                table: "Settings");

            migrationBuilder.DropColumn(
                name: "TableNameForPrimaryKey",
                table: "Settings");

            migrationBuilder.DropColumn(
                name: "TableForSubPrimaryKey",
                table: "Settings");

            migrationBuilder.DropColumn(
                name: "ValueIndentifier",
                table: "Settings");

            // Key and Value regain their names, carrying the values that ExpectedValue and
            // DataType held.
            migrationBuilder.RenameColumn(
                name: "ExpectedValue",
                table: "Settings",
                newName: "Key");

            migrationBuilder.RenameColumn(
                name: "DataType",
                table: "Settings",
                newName: "Value");

            migrationBuilder.RenameIndex(
                name: "IX_Settings_ExpectedValue",
                table: "Settings",
                newName: "IX_Settings_Key");

            // Projects returns with its columns and auto-incremented Id, but without the rows that
            // Up discarded.
            migrationBuilder.CreateTable(
                name: "Projects",
                columns: table => new
                {
                    Id = table.Column<int>(type: "int", nullable: false)
                        .Annotation("MySql:ValueGeneratedOnAdd", true),
                    CreateTime = table.Column<DateTime>(type: "datetime(6)", nullable: false),
                    DataLoadState = table.Column<int>(type: "int", nullable: false),
                    IpAddress = table.Column<string>(type: "longtext", nullable: true),
                    Project_Comment = table.Column<string>(type: "text", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Projects", x => x.Id);
                });

            // The foreign key is restored last, under its original name, once the column is called
            // Key again.
            migrationBuilder.AddForeignKey(
                name: "FK_Settings_KnxProtocols_Key",
                table: "Settings",
                column: "Key",
                principalTable: "KnxProtocols",
                principalColumn: "ID",
                onDelete: ReferentialAction.Restrict);
        }
    }
}
