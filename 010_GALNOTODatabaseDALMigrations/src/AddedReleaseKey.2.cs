/*
 * Declares an Entity Framework Core migration tied to the GalnotoEntities context; because Up
 * makes no schema change, applying it only records its identifier in the migrations history.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

#nullable disable

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(GalnotoEntities))]
    [Migration("20210301094040_AddedReleaseKey")]
    public partial class AddedReleaseKey : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            
        }

        /// <summary>
        /// Reverting runs no statements either, so rolling back past this migration only removes
        /// its history entry.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            
        }
    }
}
