/*
 * Defines an Entity Framework Core migration bound to the YouviEntities context, whose upgrade
 * step leaves the database unchanged.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable
namespace GALNOTO.Database.DAL.Migrations;

[DbContext(typeof(YouviEntities))]
[Migration("20211122122848_InsertDataInPressureSensorSetup")]
public partial class InsertDataInPressureSensorSetup : Migration
{
    /// <summary>
    /// With an empty body, applying this migration runs no operations, though EF Core still records
    /// it as applied.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
    }
}
