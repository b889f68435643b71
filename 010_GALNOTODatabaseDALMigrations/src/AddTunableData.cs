/*
 * Seeds three tunable rows through an Entity Framework Core migration, one in DEVICE_VALUE_CHANGE
 * and two in DEVICE_VALUE_SETTING. Up inserts them, and Down removes each one by its TUNABLE_ID.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations;

/// <summary>
/// Binds this migration to the YouviEntities context, and its identifier sets where it runs in the
/// migration sequence.
/// </summary>
[DbContext(typeof(YouviEntities))]
[Migration("20210728125104_AddTunableData")]
public class AddTunableData : Microsoft.EntityFrameworkCore.Migrations.Migration
{
	protected override void Up(MigrationBuilder migrationBuilder)
	{
		// Each value array lines up by position with the column array, so 145 goes to TUNABLE_ID
		// and 1 goes to VALUE.
		migrationBuilder.InsertData("DEVICE_VALUE_CHANGE", new string[2] { "TUNABLE_ID", "VALUE" }, new object[2] { 145, 1 });
		migrationBuilder.InsertData("DEVICE_VALUE_SETTING", new string[2] { "TUNABLE_ID", "VALUE" }, new object[2] { 133, 1 });
		migrationBuilder.InsertData("DEVICE_VALUE_SETTING", new string[2] { "TUNABLE_ID", "VALUE" }, new object[2] { 192, 0 });
	}

	protected override void Down(MigrationBuilder migrationBuilder)
	{
		// Deleting matches on TUNABLE_ID alone, so any row in that table with this ID is removed.
		migrationBuilder.DeleteData(table: "DEVICE_VALUE_CHANGE", keyColumn: "TUNABLE_ID", keyValue: 145);
		migrationBuilder.DeleteData(table: "DEVICE_VALUE_SETTING", keyColumn: "TUNABLE_ID", keyValue: 133);
		migrationBuilder.DeleteData(table: "DEVICE_VALUE_SETTING", keyColumn: "TUNABLE_ID", keyValue: 192);
	}
}
