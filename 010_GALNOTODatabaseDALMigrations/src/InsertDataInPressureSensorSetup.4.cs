/*
 * Registers a migration for YouviEntities whose Up method runs no operations, so applying it only
 * records its identifier as applied.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20211122122848_InsertDataInPressureSensorSetup")]
    public partial class InsertDataInPressureSensorSetup : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }
    }
}
