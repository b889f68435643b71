/*
 * Defines an Entity Framework Core migration whose upgrade step adds no schema operations.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata.Internal;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddSoundZoneDevice : Migration
    {
        /// <summary>
        /// The body is empty, so the builder gets no operations and the upgrade changes nothing.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }
    }
}
