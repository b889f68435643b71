/*
 * Up step of the AddShlPdt migration, defined in its own partial file.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddShlPdt : Migration
    {
        /// <summary>
        /// Adds no schema operations when applied.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }
    }
}
