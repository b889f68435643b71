/*
 * Declares an Entity Framework Core migration bound to the YouviEntities context; applying it
 * records its identifier as applied without changing the schema.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;
#nullable disable
namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20221103090505_AddHSVChannelSupport")]
    public partial class AddHSVChannelSupport : Migration
    {
        /// <summary>
        /// The empty body adds no schema operations to the builder.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }
    }
}
