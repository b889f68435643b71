/*
 * Migration that rewrites icon names in the Floors table, turning 'fa-circle-o' into 'fa-circle'
 * and 'fa-square-o' into 'fa-square'.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20201211140946_UpdateFloorsDefaultIcon")]
    public class UpdateFloorsDefaultIcon : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // REPLACE changes every match inside each Icon value, and rows without a match stay as
            // they are. Running it again changes nothing, since the results no longer contain the
            // old names.
            migrationBuilder.Sql(@"UPDATE Floors SET Icon = REPLACE(Icon, 'fa-circle-o', 'fa-circle');
 UPDATE Floors SET Icon = REPLACE(Icon, 'fa-square-o', 'fa-square');");
        }

        /// <summary>
        /// Empty, so rolling back keeps the new icon names.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
        }
    }
}
