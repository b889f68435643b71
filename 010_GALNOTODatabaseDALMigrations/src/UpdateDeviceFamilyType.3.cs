/*
 * Registers an Entity Framework Core migration for the GalnotoEntities context whose Up step makes
 * no schema changes.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20201007082148_UpdateDeviceFamilyType")]
    public partial class UpdateDeviceFamilyType : Migration
    {
        /// <summary>
        /// With an empty body, applying this migration changes no tables and only records it in the
        /// migrations history.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }
    }
}
