/*
 * Creates three tables: device_value_change and device_value_change_new with the same columns, and
 * device_ticket holding a kind, a value and an expiration time. The second value-change table
 * differs from the first in storing ts as TIMESTAMP(6) and in having a primary key on id. Down
 * drops nothing, so reverting leaves all three tables in place.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

/// <inheritdoc />
public partial class AddPublicTickets : Migration
{
	/// <inheritdoc />
	protected override void Up(MigrationBuilder migrationBuilder)
	{
		// id is generated by the database through the MySQL identity annotation, and the
		// constraints lambda declares no key for this table.
		migrationBuilder.CreateTable(
			name: "device_value_change",
			columns: table => new
			{
				id = table.Column<int>(nullable: false)
					.Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
				device_id = table.Column<int>(nullable: false),
				ts = table.Column<DateTimeOffset>(nullable: false),
				value_type = table.Column<int>(nullable: false),
				value = table.Column<string>(maxLength: 128, nullable: false),
				ch = table.Column<short>(nullable: false)
			},
			constraints: table => { });

		// device_ticket has no id column and no key, so the schema does not stop two rows from
		// having the same kind and value.
		migrationBuilder.CreateTable(
			name: "device_ticket",
			columns: table => new
			{
				kind = table.Column<int>(nullable: false),
				value = table.Column<string>(maxLength: 128, nullable: false),
				expiration = table.Column<DateTimeOffset>(nullable: false)
			},
			constraints: table => { });

		// TIMESTAMP(6) keeps microsecond precision for ts, and this table is keyed by id.
		migrationBuilder.CreateTable(
			name: "device_value_change_new",
			columns: table => new
			{
				id = table.Column<int>(nullable: false)
					.Annotation("MySql:ValueGenerationStrategy", MySqlValueGenerationStrategy.IdentityColumn),
				device_id = table.Column<int>(nullable: false),
#pragma warning disable MEN003 // Use C# built-in types
				ts = table.Column<DateTimeOffset>(type: "TIMESTAMP(6)", nullable: false),
#pragma warning restore MEN003 // Use C# built-in types
				value_type = table.Column<int>(nullable: false),
				value = table.Column<string>(maxLength: 128, nullable: false),
				ch = table.Column<short>(nullable: false)
			},
			constraints: table => table.PrimaryKey("PK_device_value_change_new", x => x.id));
	}

	/// <inheritdoc />
	protected override void Down(MigrationBuilder migrationBuilder)
	{
		// nothing to do
	}
}
