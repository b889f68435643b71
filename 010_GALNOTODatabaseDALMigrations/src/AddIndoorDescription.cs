/*
 * Adds a nullable IndoorStationDescription column of up to 256 characters to AuxIndoorStation.
 * Existing rows get NULL until a description is written.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddIndoorDescription : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<string>(
                name: "IndoorStationDescription",
                table: "AuxIndoorStation",
                maxLength: 256,
                nullable: true);
        }
    }
}
