/*
 * Adds the OuterSunblindColdThreshold text column to ConfigUcgroup. No default is given, so
 * existing rows get NULL, and values are capped at 140 characters.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    /// <inheritdoc />
    public partial class AddOuterSunblindColdThreshold : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<string>(
                name: "OuterSunblindColdThreshold",
                table: "ConfigUcgroup",
                type: "varchar(140)",
                maxLength: 140,
                nullable: true)
                .Annotation("MySql:CharSet", "utf8mb4");
        }
    }
}
