/*
 * Up step of the FlattenGroupFunctions migration, defined in its own partial file.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class FlattenGroupFunctions : Migration
    {
        /// <summary>
        /// Adds no operations, so applying it only records the id.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }
    }
}
