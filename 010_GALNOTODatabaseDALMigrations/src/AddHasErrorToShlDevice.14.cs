/*
 * Adds a non-nullable has_error flag column to shl_device and drops it again on revert.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
public partial class AddHasErrorToShlDevice : Migration
{
	/// <inheritdoc />
	protected override void Up(MigrationBuilder migrationBuilder)
	{
		// The default of false fills the new column for rows already in the table, which the NOT
		// NULL setting requires.
		migrationBuilder.AddColumn<bool>(
			name: "has_error",
			table: "shl_device",
			type: "tinyint(1)",
			nullable: false,
			defaultValue: false);
	}

	/// <inheritdoc />
	protected override void Down(MigrationBuilder migrationBuilder)
	{
		migrationBuilder.DropColumn(
			name: "has_error",
			table: "shl_device");
	}
}
