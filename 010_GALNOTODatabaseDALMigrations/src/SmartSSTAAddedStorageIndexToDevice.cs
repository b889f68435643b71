/*
 * Adds a non-nullable int StorageIndex column to Devices on Up, filling existing rows with 0, and
 * drops it with its values on Down.
 */
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class SmartSSTAAddedStorageIndexToDevice : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<int>(
                name: "StorageIndex",
                table: "Devices",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "StorageIndex",
                table: "Devices");
        }
    }
}
