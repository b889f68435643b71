/*
 * Migration that adds a SettingsSensor table keyed by an auto-incremented Id, with a unique index
 * on Name; Down removes the table again. The EF Core migrations runner calls Up when applying this
 * migration and Down when reverting it.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
	[DbContext(typeof(YouviEntities))]
	[Migration("20211018090314_AddPressureSensorSetup")]
	public partial class AddPressureSensorSetup : Migration
	{
		protected override void Up(MigrationBuilder migrationBuilder)
		{
			migrationBuilder.CreateTable(
				"SettingsSensor",
				table => new
				{
					Id = table.Column<int>()
						.Annotation("MySql:ValueGeneratedOnAdd", true),
					Name = table.Column<string>(maxLength: 50),
					Order = table.Column<int>(),
					DeviceType = table.Column<short>(),
					Creator = table.Column<string>(maxLength: 250),
					LastUser = table.Column<string>(maxLength: 250),
					LastDateTime = table.Column<DateTime>()
				},
				constraints: table => { table.PrimaryKey("PK_SettingsSensor", x => x.Id); });

			// Because the index is unique, an insert or update that repeats an existing Name is
			// rejected by the database.
			migrationBuilder.CreateIndex(
				"SettingsSensor_constraints",
				"SettingsSensor",
				"Name",
				unique: true);
		}

		protected override void Down(MigrationBuilder migrationBuilder)
		{
			// Dropping the table also removes its index, so Down needs no separate DropIndex call.
			migrationBuilder.DropTable(
				"SettingsSensor");
		}
	}
}
