/*
 * Registers a YouviEntities migration under the ID in its Migration attribute.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220831085010_AddShlSystemCommands")]
    public partial class AddShlSystemCommands : Migration
    {
        /// <summary>
        /// The body is empty, so applying this migration changes no schema, though EF still records
        /// its ID as applied.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
        }
    }
}
