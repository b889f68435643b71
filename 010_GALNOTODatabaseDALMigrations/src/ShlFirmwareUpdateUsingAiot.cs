/*
 * Adds a unique index on IOT_device_name in shl_firmware_files and drops it on revert.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Operations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;

namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
public partial class ShlFirmwareUpdateUsingAiot : Migration
{
	/// <inheritdoc />
	protected override void Up(MigrationBuilder migrationBuilder)
	{
		// Creating the index fails if existing rows already share an IOT_device_name value.
		// Afterwards each name can appear at most once.
		migrationBuilder.CreateIndex(
			name: "UK_shl_firmware_files_IOT_device_name",
			table: "shl_firmware_files",
			column: "IOT_device_name",
			unique: true);
	}

	/// <inheritdoc />
	protected override void Down(MigrationBuilder migrationBuilder)
	{
		migrationBuilder.DropIndex(
			name: "UK_shl_firmware_files_IOT_device_name",
			table: "shl_firmware_files");
	}
}
