/*
 * Creates a publickey table and reshapes parameterset: modbus_version is renamed to
 * modbus_version_id and four columns become nullable. Up renames before it alters, so the later
 * alter addresses the new name. Down mirrors this by renaming back before making modbus_version
 * non-nullable again. The oldDefaultValue arguments in Up record the defaults that Down restores.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
public partial class AddPublickey : Migration
{
	/// <inheritdoc />
	protected override void Up(MigrationBuilder migrationBuilder)
	{
		// create new table
		migrationBuilder.CreateTable(
			name: "publickey",
			columns: table => new
			{
				id = table.Column<int>(nullable: false),
				public_key = table.Column<string>(maxLength: 128, nullable: false),
				nonce = table.Column<string>(maxLength: 128, nullable: false),
				created = table.Column<DateTimeOffset>(nullable: false)
			},
			constraints: table =>
			{
				table.PrimaryKey("publickey_pk", x => x.id);
				table.PrimaryKey("publickey_unique_public_key", x => x.public_key);
			});

		// change column in device table
		migrationBuilder.RenameColumn(
			name: "modbus_version",
			table: "parameterset",
			newName: "modbus_version_id");

		// set nullable to some colunns
		migrationBuilder.AlterColumn<short>(
			name: "connection_timeout",
			table: "parameterset",
			nullable: true,
			oldClrType: typeof(short),
			oldType: "smallint",
			oldNullable: false,
			oldDefaultValue: (short)100);

		// Becomes nullable, and the former default of 0 is passed as the old value so the
		// operation describes the column state being replaced.
		migrationBuilder.AlterColumn<int>(
			name: "firmware_version_id",
			table: "parameterset",
			nullable: true,
			oldClrType: typeof(int),
			oldType: "int",
			oldNullable: false,
			oldDefaultValue: 0);

		migrationBuilder.AlterColumn<int>(
			name: "hardware_version_id",
			table: "parameterset",
			nullable: true,
			oldClrType: typeof(int),
			oldType: "int",
			oldNullable: false,
			oldDefaultValue: 0);

		// Must run after the rename above, because it addresses the column by its new name
		// modbus_version_id.
		migrationBuilder.AlterColumn<Int64>(
			table: "parameterset",
			name: "modbus_version_id",
			nullable: true,
			oldClrType: typeof(Int64),
			oldType: "bigint");

		// Unique index on public_key, so inserting a second row with the same key string fails.
		migrationBuilder.CreateIndex(
			name: "publickey_unique_public_key",
			table: "publickey",
			column: "public_key",
			unique: true);
	}

	/// <inheritdoc />
	protected override void Down(MigrationBuilder migrationBuilder)
	{
		// delete new table
		migrationBuilder.DropTable(name: "publickey");

		// revert changes in device table
		migrationBuilder.RenameColumn(
			name: "modbus_version_id",
			table: "parameterset",
			newName: "modbus_version");

		// set nullable to some colunns
		migrationBuilder.AlterColumn<short>(
			name: "connection_timeout",
			table: "parameterset",
			type: "smallint",
			nullable: false,
			defaultValue: (short)100);

		// Restores NOT NULL with default 0, the state that Up recorded through oldDefaultValue.
		migrationBuilder.AlterColumn<int>(
			name: "firmware_version_id",
			table: "parameterset",
			type: "int",
			nullable: false,
			defaultValue: 0);

		migrationBuilder.AlterColumn<int>(
			name: "hardware_version_id",
			table: "parameterset",
			type: "int",
			nullable: false,
			defaultValue: 0);

		// Uses the old name modbus_version because the rename back already ran earlier in Down.
		migrationBuilder.AlterColumn<Int64>(
			table: "parameterset",
			name: "modbus_version",
			nullable: false,
			oldClrType: typeof(Int64),
			oldType: "bigint",
			oldNullable: true);
	}
}
