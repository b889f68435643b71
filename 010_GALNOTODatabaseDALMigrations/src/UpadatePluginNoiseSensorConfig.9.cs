/*
 * Applies an Entity Framework Core schema migration against GalnotoEntities that adds an integer
 * has_error column to the shl_device table.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20220303083338_UpadatePluginNoiseSensorConfig")]
    public partial class UpadatePluginNoiseSensorConfig : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is non-nullable, the default of 0 fills every existing row, so
            // the column can be added to a table that already holds data.
            migrationBuilder.AddColumn<int>(
               name: "has_error",
               table: "shl_device",
               type: "int",
               nullable: false,
               defaultValue: 0);
        }
    }
}
