/*
 * Removes the SystemDefined flag from osi_container and adds nullable audit and row-version
 * columns to three tables. shl_device gets creator and modifier ids, their times, and a
 * RowVersion. shl_custom_container gets creation and modification times and a RowVersion.
 * shl_comfort_relation gets only a RowVersion. Down drops every column Up added and then brings
 * SystemDefined back as a non-null boolean.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using System;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddMissingColumns : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping SystemDefined discards its stored values. Down can only recreate the
            // column, so every existing row comes back with false.
            migrationBuilder.DropColumn(
                name: "SystemDefined",
                table: "osi_container");

            // Each added column is nullable, so the ALTER succeeds on tables that already hold
            // rows without needing a default value.
            migrationBuilder.AddColumn<long>(
                name: "CreatedBy",
                table: "shl_device",
                maxLength: 20,
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "CreationTime",
                table: "shl_device",
                nullable: true);

            migrationBuilder.AddColumn<long>(
                name: "LastModifiedBy",
                table: "shl_device",
                maxLength: 20,
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "LastModifiedTime",
                table: "shl_device",
                nullable: true);

            // rowVersion: true makes EF Core treat this column as a concurrency token, which it
            // compares on save to detect a competing update.
            migrationBuilder.AddColumn<byte[]>(
                name: "RowVersion",
                table: "shl_device",
                rowVersion: true,
                nullable: true);

            // This table uses the name LastModificationTime rather than shl_device's
            // LastModifiedTime, and it gets no creator or modifier id columns. Entity mappings
            // must use these exact names.
            migrationBuilder.AddColumn<DateTime>(
                name: "CreationTime",
                table: "shl_custom_container",
                nullable: true);

            migrationBuilder.AddColumn<DateTime>(
                name: "LastModificationTime",
                table: "shl_custom_container",
                nullable: true);

            migrationBuilder.AddColumn<byte[]>(
                name: "RowVersion",
                table: "shl_custom_container",
                rowVersion: true,
                nullable: true);

            migrationBuilder.AddColumn<byte[]>(
                name: "RowVersion",
                table: "shl_comfort_relation",
                rowVersion: true,
                nullable: true);
        }

        /// <summary>
        /// Any audit or version data written after Up is lost when these columns are dropped.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "CreatedBy",
                table: "shl_device");

            migrationBuilder.DropColumn(
                name: "CreationTime",
                table: "shl_device");

            migrationBuilder.DropColumn(
                name: "LastModifiedBy",
                table: "shl_device");

            migrationBuilder.DropColumn(
                name: "LastModifiedTime",
                table: "shl_device");

            migrationBuilder.DropColumn(
                name: "RowVersion",
                table: "shl_device");

            migrationBuilder.DropColumn(
                name: "CreationTime",
                table: "shl_custom_container");

            migrationBuilder.DropColumn(
                name: "LastModificationTime",
                table: "shl_custom_container");

            migrationBuilder.DropColumn(
                name: "RowVersion",
                table: "shl_custom_container");

            migrationBuilder.DropColumn(
                name: "RowVersion",
                table: "shl_comfort_relation");

            // The restored column is non-null, so defaultValue: false is what lets it be added to
            // a table with existing rows. tinyint(1) is MySQL's storage for a boolean.
            migrationBuilder.AddColumn<bool>(
                name: "SystemDefined",
                table: "osi_container",
                type: "tinyint(1)",
                nullable: false,
                defaultValue: false);
        }
    }
}
