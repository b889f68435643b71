/*
 * Binds the AddedReleaseKey migration to the YouviEntities context, and EF applies migrations in
 * the order of their id strings.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20210301094040_AddedReleaseKey")]
    public partial class AddedReleaseKey : Migration
    {
        /// <summary>
        /// Adds no operations, so applying it only records the id.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }
    }
}
