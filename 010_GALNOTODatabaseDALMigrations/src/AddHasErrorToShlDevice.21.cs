/*
 * Adds a nullable HasError flag column to the visuitems table in Up and removes it in Down. The
 * migration is bound to YouviEntities under its attribute ID.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220907071556_AddHasErrorToShlDevice")]
    public class AddHasErrorToShlDevice : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable and has no default, so rows already in visuitems read
            // HasError as null after Up.
            migrationBuilder.AddColumn<bool>(
                name: "HasError",
                table: "visuitems",
                type: "tinyint(1)",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards every stored HasError value, and running Up again
            // brings the column back empty.
            migrationBuilder.DropColumn(
                name: "HasError",
                table: "visuitems");
        }
    }
}
