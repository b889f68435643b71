/*
 * Adds three non-nullable columns to tblwdddeviceconfiguration: a SiPC_Active flag and two
 * unsigned 16-bit values, WDDCallPriority and WDDPort. All three are dropped on rollback.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using GALNOTO.Database.DAL.Models;


#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class AddWDDBridgeConfigFields : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing configurations start with SiPC_Active set to false.
            migrationBuilder.AddColumn<bool>(
                name: "SiPC_Active",
                table: "tblwdddeviceconfiguration",
                type: "bit(1)",
                nullable: false,
                defaultValue: false);

            // smallint unsigned holds 0 to 65535, matching ushort. Existing rows get 0 for the
            // priority.
            migrationBuilder.AddColumn<ushort>(
                name: "WDDCallPriority",
                table: "tblwdddeviceconfiguration",
                type: "smallint unsigned",
                nullable: false,
                defaultValue: (ushort)0);

            // WDDPort is also 0 for existing rows until a real port is written. Its range covers
            // every port number from 0 to 65535.
            migrationBuilder.AddColumn<ushort>(
                name: "WDDPort",
                table: "tblwdddeviceconfiguration",
                type: "smallint unsigned",
                nullable: false,
                defaultValue: (ushort)0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down discards the stored values of all three columns.
            migrationBuilder.DropColumn(
                name: "SiPC_Active",
                table: "tblwdddeviceconfiguration");

            migrationBuilder.DropColumn(
                name: "WDDCallPriority",
                table: "tblwdddeviceconfiguration");

            migrationBuilder.DropColumn(
                name: "WDDPort",
                table: "tblwdddeviceconfiguration");
        }
    }
}
