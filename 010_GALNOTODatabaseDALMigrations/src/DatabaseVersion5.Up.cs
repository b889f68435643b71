/*
 * Up step of the DatabaseVersion5 migration, defined in its own partial file.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class DatabaseVersion5 : Migration
    {
        /// <summary>
        /// Adds no operations when applied.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }
    }
}
