/*
 * Adds a required Extension column of up to 20 characters to DeviceValueUnlocalized and to
 * DeviceValue, and drops both columns on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;

namespace GALNOTO.Database.DAL.Migrations
{
    [DbContext(typeof(YouviEntities))]
    [Migration("20220114132929_ConfigureColumnProperties")]
    public partial class ConfigureColumnProperties : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The default value fills the new column in rows that already exist, which NOT NULL
            // requires.
            migrationBuilder.AddColumn<string>(name: "Extension", table: "DeviceValueUnlocalized", type: "VARCHAR(20)", maxLength: 20, nullable: false, defaultValue: "");

            migrationBuilder.AddColumn<string>(name: "Extension", table: "DeviceValue", type: "VARCHAR(20)", maxLength: 20, nullable: false, defaultValue: "");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns discards any stored extensions.
            migrationBuilder.DropColumn(name: "Extension", table: "DeviceValueUnlocalized");

            migrationBuilder.DropColumn(name: "Extension", table: "DeviceValue");
        }
    }
}
