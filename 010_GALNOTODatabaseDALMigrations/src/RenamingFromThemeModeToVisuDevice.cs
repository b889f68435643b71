/*
 * Seeds and adjusts ConfigTable rows for GalnotoEntities: Up inserts a row with Type 163 and
 * rewrites the Key of rows matched by Type 153 and 139; Down deletes the Type 163 row and rewrites
 * those two Keys.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
	/// <summary>
	/// EF Core uses the Migration id's timestamp prefix to order this migration against the others
	/// for GalnotoEntities.
	/// </summary>
	[DbContext(typeof(GalnotoEntities))]
	[Migration("20200427110101_RenamingFromThemeModeToVisuDevice")]
	public class RenamingFromThemeModeToVisuDevice : Migration
	{
		protected override void Up(MigrationBuilder migrationBuilder)
		{
			// Column names and values pair by position, so Type gets 163 and Key gets the string.
			migrationBuilder.InsertData("ConfigTable", new string[2] { "Type", "Key" }, new object[2] { 163, "DoNotRetransmitFirmware" });
			migrationBuilder.UpdateData("ConfigTable", "Type", 153, "Key", "", null);
			migrationBuilder.UpdateData("ConfigTable", "Type", 139, "Key", "", null);
		}

		protected override void Down(MigrationBuilder migrationBuilder)
		{
			// Removes the row Up inserted, matched by Type 163; a null schema means the default
			// schema.
			migrationBuilder.DeleteData("ConfigTable", "Type", 163, null);
			migrationBuilder.UpdateData("ConfigTable", "Type", 139, "Key", "", null);
			migrationBuilder.UpdateData("ConfigTable", "Type", 153, "Key", "", null);
		}
	}
}
