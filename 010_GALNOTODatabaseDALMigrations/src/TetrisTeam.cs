/*
 * Renames AuxIhuStation.InventoryNumber to DoorSensorRefreshRate, keeping its values, and adds a
 * not-null TetrisTeamId to CntGroup.
 */
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

namespace GALNOTO.Database.DAL.Migrations
{
    public partial class TetrisTeam : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.RenameColumn(
                table: "AuxIhuStation",
                name: "InventoryNumber",
                newName: "DoorSensorRefreshRate");

            // No column type is given, so the provider's default int mapping applies. Existing
            // groups get 0.
            migrationBuilder.AddColumn<int>(
                name: "TetrisTeamId",
                table: "CntGroup",
                nullable: false,
                defaultValue: 0);
        }
    }
}
