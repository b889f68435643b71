/*
 * Up step of the LanguageTables migration, defined in its own partial file.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class LanguageTables : Migration
    {
        /// <summary>
        /// Adds no schema operations when applied.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }
    }
}
