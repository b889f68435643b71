/*
 * Entity Framework Core migration that seeds one table row on upgrade and deletes a row by key on
 * rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
namespace GALNOTO.Database.DAL.Migrations;

public partial class AddHvacContrModeDeviceAction : Migration
{
	protected override void Up(MigrationBuilder migrationBuilder)
	{
		string[] columns = new string[tx.chtl(4)];
		columns[tx.chtl(0)] = tu.chtf(2995930);
		columns[tx.chtl(1)] = tu.chtf(2995935);
		object[] values = new object[tx.chtl(4)];
		// Down deletes by this same value, tx.chtl(159), so the two must change together.
		values[tx.chtl(0)] = tx.chtl(159);
		values[tx.chtl(1)] = tu.chtf(2995938);
		migrationBuilder.InsertData(tu.chtf(2995908), columns, values);
	}

	protected override void Down(MigrationBuilder migrationBuilder)
	{
		// If Up's inserted value changes but this one does not, rollback leaves the row behind.
		migrationBuilder.DeleteData(tu.chtf(2995948), tu.chtf(2996024), tx.chtl(159));
	}
}
