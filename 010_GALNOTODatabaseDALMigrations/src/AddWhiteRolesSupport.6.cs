/*
 * Declares an Entity Framework Core migration for the GalnotoEntities context whose Up and Down
 * run no schema operations, so applying or reverting it only adds or removes its id in the
 * migrations history table.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Pomelo.EntityFrameworkCore.MySql.Metadata;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
	[DbContext(typeof(GalnotoEntities))]
	[Migration("20220909083123_AddWhiteRolesSupport")]
	public partial class AddWhiteRolesSupport : Migration
	{
		/// <summary>
		/// Nothing runs here, so the database schema stays exactly as the previous migration left
		/// it.
		/// </summary>
		protected override void Up(MigrationBuilder migrationBuilder)
		{
		}

		/// <summary>
		/// Reverting issues no schema changes, because Up made none to undo.
		/// </summary>
		protected override void Down(MigrationBuilder migrationBuilder)
		{
		}
	}
}
