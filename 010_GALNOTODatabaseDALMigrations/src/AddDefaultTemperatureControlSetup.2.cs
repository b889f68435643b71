/*
 * Declares a migration whose upgrade and rollback steps are both empty, so applying or reverting
 * it leaves every table unchanged.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddDefaultTemperatureControlSetup : Migration
    {
        /// <summary>
        /// No operations, so applying this only records the migration as applied.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
